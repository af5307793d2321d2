/*
 * Lets the user split the items of one or more documents into parcels and keeps the shipment's
 * quantities, weights and values in step with that split. The left grid lists document items and
 * how much of each is still unpacked. The right master-detail grid lists parcels and, under each,
 * its contents. Moving an item into a parcel takes quantity out of the item's AvaliableQuantity,
 * and removing it gives that quantity back. Parcels and contents are added to and removed from
 * both the grid's list and the shared Cl_Model.Instance context. After each change the control
 * recalculates weight (when AutoWeightCalculation is on) and value, and tells the host through the
 * ParcelValueChanged, ParcelWeightChanged, ParcelTypeChanged and CalculateShipmentCoD events.
 */
namespace Shipping.View
{
    using Resources = Shipping.Properties.Resources;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using elmeTia.Controls.Utilities;
    using elmeTia.Product.Business;
    using elmeTia.Product.Utilities;
    using elmeTia.Utilities;
    using Shipping.API.CreateShipmentData.DocumentNumber;
    using Shipping.API.Parcel.Dimension.Set;
    using Shipping.API.Parcel.Set;
    using Shipping.API.Parcel.Value;
    using Shipping.Application.Shared.Courier.Enumeration;
    using Shipping.BackgroundShipment;
    using Shipping.Business;
    using Shipping.Context;
    using Shipping.Interface;
    using Shipping.Model;
    using Shipping.Presenter;
    using Shipping.Properties;
    using Shipping.Utilities;
    using Shipping.View.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using inCommon = ShippingCommon;

    internal partial class UC_Parcels : XtraUserControl, I_Parcels, I_Content
    {
        /// <summary>
        /// Built with this view. It loads the document positions and supplies template and default
        /// parcels.
        /// </summary>
        private ClP_Parcels vrcPresenter;
        /// <summary>
        /// The shipment being edited: a new empty one for the document-list constructor, the
        /// caller's one otherwise. SetShipment can replace it later.
        /// </summary>
        private tb_cur_Shipment vrcShipment;
        /// <summary>
        /// Full position list, services included. The items grid is bound to a filtered copy (see
        /// DocumentPositions), and both lists hold the same DocumentItem objects.
        /// </summary>
        private List<DocumentItem> vrcDocumentPositionList;
        /// <summary>
        /// True only when the document-list constructor is used. CourierChanged repacks parcels
        /// into one only in that case.
        /// </summary>
        private bool vrcNewShipment;
        /// <summary>
        /// Set by SetIsInternationalShipment and passed to every Frm_Parcel that is opened.
        /// </summary>
        private bool vrcInternationalShipment;
        /// <summary>
        /// Template for new parcels. SetParcelTemplate fills it. AddParcel always replaces it with
        /// the presenter's default, and AddEmptyParcel replaces it only when it is missing or has
        /// no weight or dimensions.
        /// </summary>
        private tb_cur_Parcel vrcTemplateParcel;
        /// <summary>
        /// Simple hides the item pane and the add and delete buttons and locks quantities in
        /// OnHandleCreated.
        /// </summary>
        private E_ParcelCreator vrcParcelFormType;
        /// <summary>
        /// Document ids whose numbers GLS and DPD parcels may take as content in AddParcel. In the
        /// shipment constructor this is a deferred LINQ query, so it is evaluated again each time
        /// it is enumerated.
        /// </summary>
        private IEnumerable<int> vrcDocumentsIds;
        private readonly Cl_DefaultParcelDimensionSetter vrcDefaultParcelDimensionSetter;
        private readonly Cl_ParcelSetter vrcParcelSetter;
        private API.Cl_Shipping vrcShipping;

        /// <summary>
        /// Constructor for a new shipment built from document ids. InitializeComponent must come
        /// first because ParcelsDataSource writes to bsParcels, which it creates. In design mode no
        /// data is loaded.
        /// </summary>
        public UC_Parcels(IEnumerable<int> vrpDocumentList, E_ParcelCreator vrpType = E_ParcelCreator.Advanced, int vrpTemplateId = 0)
        {
            InitializeComponent();
            vrcDocumentsIds = vrpDocumentList;
            vrcParcelFormType = vrpType;

            // Marks the shipment as new, so CourierChanged may repack it.
            vrcNewShipment = true;
            vrcShipment = new tb_cur_Shipment();
            vrcPresenter = new ClP_Parcels(this);
            vrcShipping = new API.Cl_Shipping(inCommon.Cl_Common.Messages);
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                // The parcel grid starts empty. Parcels appear later through AddParcel,
                // AddEmptyParcel or AddAllPositionsToParcel.
                ParcelsDataSource = new List<tb_cur_Parcel>();
                // With a null list no positions are loaded, and the items grid stays unbound until
                // DocumentPositions is set.
                if (vrpDocumentList != null)
                {
                    vrcPresenter.LoadDocumentPositions(vrpDocumentList);                   
                }
                //Ładowanie szablonu paczki
                if(vrpTemplateId != 0)
                    SetParcelTemplate(vrpTemplateId);
            }
            vrcDefaultParcelDimensionSetter = new Cl_DefaultParcelDimensionSetter();
            vrcParcelSetter = new Cl_ParcelSetter();
        }

        /// <summary>
        /// Stores the template parcel for the given id. AddEmptyParcel uses it as long as it has a
        /// weight or a dimension, but AddParcel ignores it and takes the default.
        /// </summary>
        public void SetParcelTemplate(int vrpTemplateId)
        {
            vrcTemplateParcel = vrcPresenter.GetTemplateParcel(vrpTemplateId);
        }

        /// <summary>
        /// Constructor for an existing shipment. It does not check for design mode, so it reads the
        /// shipment's parcels and documents right away.
        /// </summary>
        public UC_Parcels(tb_cur_Shipment vrpShipment, E_ParcelCreator vrpType = E_ParcelCreator.Advanced)
        {
            InitializeComponent();
            vrcParcelFormType = vrpType;
            vrcNewShipment = false;
            vrcShipment = vrpShipment;
            vrcPresenter = new ClP_Parcels(this);
            vrcShipping = new API.Cl_Shipping(inCommon.Cl_Common.Messages);
            // ToList builds a new list holding the same parcel objects. Adding to or removing from
            // ParcelsDataSource therefore does not change vrpShipment.tb_cur_Parcel until
            // SetShipment links the two.
            ParcelsDataSource = vrpShipment.tb_cur_Parcel.ToList();
            if (vrpShipment.tb_cur_ShipmentDocument != null)
            {
                // The ids of all the shipment's documents are kept for content rewriting, but
                // positions are loaded only for the main documents on the next line.
                vrcDocumentsIds = vrpShipment.tb_cur_ShipmentDocument.Select(x => x.shd_doc_id);

                vrcPresenter.LoadDocumentPositions(vrpShipment.tb_cur_ShipmentDocument.Where(y => y.sh_ismaindoc).Select(x => x.shd_doc_id));
            }

            // Quantities stay editable only for shipments in InPreparation or NotificationError.
            if (vrcShipment.sh_status != (int)E_ShipmentStatus.InPreparation && vrcShipment.sh_status != (int)E_ShipmentStatus.NotificationError)
            {
                colQuantity.OptionsColumn.AllowEdit = false;
            }
            vrcDefaultParcelDimensionSetter = new Cl_DefaultParcelDimensionSetter();
            vrcParcelSetter = new Cl_ParcelSetter();
        }

        /// <summary>
        /// Removes every subscriber from the four events. The *Event property setters only add
        /// handlers, so this is the way to detach them before the host subscribes again.
        /// </summary>
        public void ClearEvents()
        {
            ParcelValueChanged = null;
            CalculateShipmentCoD = null;
            this.ParcelTypeChanged = null;
            this.ParcelWeightChanged = null;
        }

        /// <summary>
        /// After this, the shipment's parcel collection and the grid's list are the same List
        /// object, so parcels added or removed in the grid are also added to or removed from the
        /// shipment.
        /// </summary>
        public void SetShipment(tb_cur_Shipment vrpShipment)
        {
            vrcShipment = vrpShipment;
            vrcShipment.tb_cur_Parcel = ParcelsDataSource;
        }

        /// <summary>
        /// Rebuilds every parcel for a new courier. Each parcel gets the courier's default package
        /// type and is copied into the courier's parcel class. The old contents and parcel are
        /// taken out of the context, and then the grid list is refilled with the copies, which are
        /// added to the context together with their contents. Values are recalculated silently at
        /// the end, and no value event is raised here.
        /// </summary>
        public void RewriteParcels(ECourierType vrpCourierType)
        {
            if (this.Shipment.tb_cur_Parcel.Any())
            {
                List<tb_cur_Parcel> createdParcels = new List<tb_cur_Parcel>();
                // The count is read once. The list is not changed inside the loop because
                // ParcelsDataSource is only cleared after it.
                int parcelCount = this.Shipment.tb_cur_Parcel.Count;
                Cl_DefaultParcelPackageType getDefaultPackageType = new Cl_DefaultParcelPackageType();
                for (int i = 0; i <= parcelCount - 1; i++)
                {
                    // update parcel package type
                    var parcel = this.Shipment.tb_cur_Parcel.ElementAt(i);
                    parcel.par_packagetype = getDefaultPackageType.GetDefaultPackageType(vrpCourierType);
                    // Never taken: InPost always has a default (its parameter, 0 when it is not
                    // set), so an InPost parcel with no default set gets package type 0.
                    if(parcel.par_packagetype is null && vrpCourierType == ECourierType.InPost)
                        parcel.par_packagetype = 5;//ParcelZasilek

                    // The copy is made before the contents are removed. Its content list is a new
                    // List holding the same content objects, so the removals below leave the
                    // copy's contents in place.
                    createdParcels.Add(this.CreateSpecificParcelType(parcel, vrpCourierType));

                    //Clear contents
                    for (var j = parcel.Contents.Count - 1; j >= 0; j--)
                    {
                        // Contents that are newly added or already marked deleted are left alone.
                        // Only tracked, unchanged or modified ones are removed.
                        if (Cl_Model.Instance.Entry(parcel.Contents[j]).State != System.Data.Entity.EntityState.Added &&
                            Cl_Model.Instance.Entry(parcel.Contents[j]).State != System.Data.Entity.EntityState.Deleted)
                            Cl_Model.Instance.tb_cur_ParcelContent.Remove(parcel.Contents[j]);
                    }
                    if (Cl_Model.Instance.Entry(parcel).State != System.Data.Entity.EntityState.Added &&
                        Cl_Model.Instance.Entry(parcel).State != System.Data.Entity.EntityState.Deleted)
                        Cl_Model.Instance.tb_cur_Parcel.Remove(parcel);
                }

                // The old parcel objects leave the grid list here, and the copies take their place
                // in the same order.
                ParcelsDataSource.Clear();

                foreach(var item in createdParcels)
                {
                    ParcelsDataSource.Add(item);
                    Cl_Model.Instance.tb_cur_Parcel.Add(item);
                    Cl_Model.Instance.tb_cur_ParcelContent.AddRange(item.Contents);
                }

                CalculateParcelValue(false);
            }
        }

        /// <summary>
        /// Returns true only for DHL when AutoValueToInsuranceDHL is set. Every other courier
        /// returns false.
        /// </summary>
        private bool CheckIfCourierHasAutomaticValueCalculateParameterEnabled(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.DHL && inCommon.Cl_Common.ShippingParameters.AutoValueToInsuranceDHL)
                return true;
            return false;
        }

        /// <summary>
        /// Moves the whole available quantity of the focused document item into the focused parcel.
        /// With no parcel it reports an error. With no focused item but a parcel it does nothing.
        /// An item with nothing left gives an information message.
        /// </summary>
        private void AddPositionToParcel()
        {
            this.RefreshBindingSource();
            if ((this.bsDocumentPositions.Current != null) && (this.bsParcels.Current != null))
            {
                DocumentItem documentItem = (DocumentItem)this.bsDocumentPositions.Current;
                if (documentItem.AvaliableQuantity > 0M)
                {
                    this.AddPosition(documentItem);
                    // Collapsing and re-expanding the focused parcel redraws its content rows. A
                    // collapsed parcel is expanded so the user sees the new row.
                    if (this.grvParcels.GetMasterRowExpanded(this.grvParcels.FocusedRowHandle))
                    {
                        this.grvParcels.CollapseMasterRow(this.grvParcels.FocusedRowHandle);
                        this.grvParcels.ExpandMasterRow(this.grvParcels.FocusedRowHandle);
                    }
                    else
                        this.grvParcels.ExpandMasterRow(this.grvParcels.FocusedRowHandle);
                    this.grcItems.RefreshDataSource();
                    if (inCommon.Cl_Common.ShippingParameters.AutoWeightCalculation)
                    {
                        this.CalculateParcelWeight((tb_cur_Parcel)this.bsParcels.Current);
                    }
                    // The value is always recalculated and reported as an automatic operation,
                    // whether or not the weight was recalculated.
                    CalculateShipmentValue(false, true);
                }
                else
                    inCommon.Cl_Common.Messages.Message(Resources.cnsInsufficentProductQuantity);
            }
            else if (bsParcels.Current == null)
                inCommon.Cl_Common.Messages.Error(Resources.cnsNoParcelsException);
        }

        /// <summary>
        /// Merges by document line id: if the parcel already holds that line, its quantity grows by
        /// the available amount. Example: available 5 and parcel holding 2 gives parcel 7 and
        /// available 0. Otherwise a new content row is created with the line's unit of measure. The
        /// caller must have checked that bsParcels.Current is not null.
        /// </summary>
        private void AddPosition(DocumentItem vrpDocumentPosition)
        {
            this.RefreshBindingSource();
            tb_cur_Parcel currentParcel = (tb_cur_Parcel)this.bsParcels.Current;
            if (currentParcel.tb_cur_ParcelContent.Any(x => x.ContentItem.ob_Id == vrpDocumentPosition.ob_Id))
            {
                currentParcel.tb_cur_ParcelContent.First(x => x.ContentItem.ob_Id == vrpDocumentPosition.ob_Id).pc_quantity += vrpDocumentPosition.AvaliableQuantity;
                vrpDocumentPosition.AvaliableQuantity = 0;
                return;
            }

            tb_cur_ParcelContent content = new tb_cur_ParcelContent()
            {
                ContentItem = vrpDocumentPosition,
                pc_quantity = vrpDocumentPosition.AvaliableQuantity,
                pc_measure = vrpDocumentPosition.ob_Jm,
                pc_ob_id = vrpDocumentPosition.ob_Id
            };
            // Quantity equals the available amount, so this leaves zero, the same as the merge
            // branch.
            vrpDocumentPosition.AvaliableQuantity = vrpDocumentPosition.AvaliableQuantity - content.pc_quantity;
            currentParcel.tb_cur_ParcelContent.Add(content);
        }

        /// <summary>
        /// Returns the focused content row's quantity to its document item and removes the row from
        /// the context. It acts only when the focused view is a detail (content) view, not the
        /// parcel list. Weight and value are recalculated whenever a parcel is current, even if no
        /// content row was removed.
        /// </summary>
        private void RemovePositionFromParcel()
        {
            RefreshBindingSource();
            if ((bsDocumentPositions.DataSource != null) && (bsParcels.Current != null))
            {
                if (grcParcels.FocusedView is GridView parentView && parentView != grvParcels)
                {
                    tb_cur_ParcelContent tb_CurParcelContent = parentView.GetRow(parentView.FocusedRowHandle) as tb_cur_ParcelContent;
                    if (tb_CurParcelContent != null)
                    {
                        var currentParcel = (tb_cur_Parcel)bsParcels.Current;
                        // The match is searched in the grid's filtered list. Its objects are the
                        // same as in DocumentPositions, so the returned quantity shows in both.
                        // Example: available 0, content 3 gives available 3.
                        if (((List<DocumentItem>)bsDocumentPositions.DataSource).Any(x => x.ob_Id == tb_CurParcelContent.ContentItem.ob_Id))
                            ((List<DocumentItem>)bsDocumentPositions.DataSource).First(x => x.ob_Id == tb_CurParcelContent.ContentItem.ob_Id).AvaliableQuantity += tb_CurParcelContent.pc_quantity;
                        // A content whose pc_ob_id is 0 is not removed from the context.
                        if (tb_CurParcelContent.pc_ob_id != 0)
                            Cl_Model.Instance.tb_cur_ParcelContent.Remove(tb_CurParcelContent);
                        if (grvParcels.GetMasterRowExpanded(grvParcels.FocusedRowHandle))
                        {
                            grvParcels.CollapseMasterRow(grvParcels.FocusedRowHandle);
                            grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                        }

                        grcItems.RefreshDataSource();
                    }
                }
                if (inCommon.Cl_Common.ShippingParameters.AutoWeightCalculation)
                {
                    CalculateParcelWeight((tb_cur_Parcel)bsParcels.Current);
                }
                CalculateShipmentValue(false, true);
            }
        }

        /// <summary>
        /// Deletes the given parcel, which need not be the focused one
        /// (RepackManyParcelsToOneParcel passes others), but a focused parcel must exist. The last
        /// remaining parcel can never be deleted: with one parcel left, an error is shown instead.
        /// </summary>
        private void DeleteParcel(tb_cur_Parcel vrpParcel)
        {
            RefreshBindingSource();
            if ((bsParcels.Current != null))
            {
                if (ParcelsDataSource.Count > 1)
                {
                    // The contents are first copied to a separate list so that removing them from
                    // the context does not change the collection being enumerated.
                    ICollection<tb_cur_ParcelContent> tb_CurParcelContentCollection = new List<tb_cur_ParcelContent>();
                    foreach (tb_cur_ParcelContent tb_CurParcelContent in vrpParcel.tb_cur_ParcelContent)
                    {
                        // Each content's quantity is added back to the matching document item.
                        // Contents with no match in the items grid give nothing back.
                        if (((List<DocumentItem>)bsDocumentPositions.DataSource).Any(x => x.ob_Id == tb_CurParcelContent.ContentItem.ob_Id))
                            ((List<DocumentItem>)(bsDocumentPositions.DataSource)).First(x => x.ob_Id == tb_CurParcelContent.ContentItem.ob_Id).AvaliableQuantity += tb_CurParcelContent.pc_quantity;
                        tb_CurParcelContentCollection.Add(tb_CurParcelContent);
                    }
                    foreach (tb_cur_ParcelContent content in tb_CurParcelContentCollection)
                        Cl_Model.Instance.tb_cur_ParcelContent.Remove(content);

                    if (grvParcels.GetMasterRowExpanded(grvParcels.FocusedRowHandle))
                    {
                        grvParcels.CollapseMasterRow(grvParcels.FocusedRowHandle);
                        grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                    }
                    ParcelsDataSource.Remove(vrpParcel);
                    Cl_Model.Instance.tb_cur_Parcel.Remove(vrpParcel);

                    grcParcels.RefreshDataSource();
                    grcItems.RefreshDataSource();

                    // Deleting shifts focus to another parcel, so its detail rows are redrawn
                    // again after the refresh.
                    if (grvParcels.GetMasterRowExpanded(grvParcels.FocusedRowHandle))
                    {
                        grvParcels.CollapseMasterRow(grvParcels.FocusedRowHandle);
                        grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                    }

                    // Weight listeners are told even when AutoWeightCalculation is off, because
                    // the total changes when a parcel disappears.
                    this.ParcelWeightChanged?.Invoke();
                    this.CalculateShipmentValue(false, true);
                }
                else
                    inCommon.Cl_Common.Messages.Error(Resources.cnsErrorCantDeleteParcelError);
            }
        }

        /// <summary>
        /// Makes the parcel object the courier needs. For UPS a plain parcel becomes a
        /// tb_cur_ParcelUPS whose declared value is par_value, or 0 when that is null, and a parcel
        /// that is already UPS is returned as the same instance. For every other courier a new
        /// plain tb_cur_Parcel is built, even from a UPS parcel.
        /// </summary>
        private tb_cur_Parcel CreateSpecificParcelType(tb_cur_Parcel vrpParcel, ECourierType vrpCourierType)
        {
            switch (vrpCourierType)
            {
                default:
                    {
                        // Only the fields listed here are carried over. par_id is kept, and the
                        // contents go into a new list holding the same content objects.
                        return new tb_cur_Parcel()
                            {
                                par_packagetype = vrpParcel.par_packagetype,
                                par_width = vrpParcel.par_width,
                                par_height = vrpParcel.par_height,
                                par_length = vrpParcel.par_length,
                                par_weight = vrpParcel.par_weight,
                                par_nonstandard = vrpParcel.par_nonstandard,
                                par_ReturnablePackage = vrpParcel.par_ReturnablePackage,
                                par_label = vrpParcel.par_label,
                                par_labeltype = vrpParcel.par_labeltype,
                                par_content = vrpParcel.par_content,
                                tb_cur_ParcelContent = vrpParcel.tb_cur_ParcelContent.ToList(),
                                par_value = vrpParcel.par_value,
                                par_id = vrpParcel.par_id,
                                par_type = vrpParcel.par_type
                            };
                    }
                case ECourierType.UPS:
                    {
                        if (vrpParcel.GetType() != typeof(tb_cur_ParcelUPS) && vrpCourierType == ECourierType.UPS)
                        {
                            return new tb_cur_ParcelUPS()
                            {
                                par_packagetype = vrpParcel.par_packagetype,
                                par_width = vrpParcel.par_width,
                                par_height = vrpParcel.par_height,
                                par_length = vrpParcel.par_length,
                                par_weight = vrpParcel.par_weight,
                                par_nonstandard = vrpParcel.par_nonstandard,
                                par_ReturnablePackage = vrpParcel.par_ReturnablePackage,
                                par_label = vrpParcel.par_label,
                                par_labeltype = vrpParcel.par_labeltype,
                                par_content = vrpParcel.par_content,
                                tb_cur_ParcelContent = vrpParcel.tb_cur_ParcelContent.ToList(),
                                par_value = vrpParcel.par_value,
                                par_id = vrpParcel.par_id, 
                                par_type = vrpParcel.par_type,
                                eup_DeclaredValue = vrpParcel.par_value.GetValueOrDefault()
                            };
                        }
                        else
                            return vrpParcel;
                    }
            }
        }

        /// <summary>
        /// Opens the parcel dialog in edit mode for the focused parcel. On OK it raises
        /// ParcelTypeChanged without a message, and then ParcelWeightChanged.
        /// </summary>
        private void EditParcel()
        {
            RefreshBindingSource();
            if ((bsParcels.Current != null))
            {
                tb_cur_Parcel tb_CurParcel = (tb_cur_Parcel)bsParcels.Current;
                using (Frm_Parcel frmParcel = new Frm_Parcel(CourierType, tb_CurParcel, vrcShipment, true, vrcInternationalShipment))
                {
                    if (frmParcel.ShowDialog() == DialogResult.OK)
                    {
                        // Only the local variable is reassigned. The grid list keeps the object it
                        // already holds, so the list sees only changes made to that object.
                        tb_CurParcel = frmParcel.Parcel;
                        this.OnParcelTypeChanged(false);
                        this.ParcelWeightChanged?.Invoke();
                    }                   
                }
                // Refreshes even after Cancel, so edits the dialog made to the bound object are
                // shown either way.
                grcParcels.RefreshDataSource();
            }
        }

        /// <summary>
        /// The weight is the sum over contents of product mass × content quantity × converter,
        /// rounded to 3 places. The converter is 1 unless a unit-of-measure record matches the
        /// product, has Type 2 and the content's unit. If several match, the last one wins.
        /// Example: mass 0.25, quantity 4, converter 12 gives 12.000. A null mass makes that term
        /// 0.
        /// </summary>
        public void CalculateParcelWeight(tb_cur_Parcel vrpParcel)
        {
            decimal productOfWeightInParcel = default(decimal);
            foreach (tb_cur_ParcelContent vrlContent in vrpParcel.tb_cur_ParcelContent)
            {
                decimal converter = 1;
                // Unit-of-measure records are loaded from the shared connection once for each
                // content row.
                var uoms = Cl_UnitOfMeasureManager.LoadUnitOfMeasure(elmeTia.Utilities.Cl_Connection.Connection);
                foreach (var uom in uoms.Where(x => x.ProductId == vrlContent.ContentItem.ob_TowId.Value && x.Type == 2 && x.UOM == vrlContent.pc_measure))
                {
                    converter = uom.Converter;
                }

                productOfWeightInParcel += (vrlContent.ContentItem.Product.tw_Masa * vrlContent.pc_quantity * converter).GetValueOrDefault();
            }
            vrpParcel.par_weight = Math.Round(productOfWeightInParcel, 3);
        }

        /// <summary>
        /// Refreshes the currency manager behind bsParcels in the grid's binding context. Callers
        /// do this before reading bsParcels.Current so it matches the parcel focused in the grid.
        /// </summary>
        private void RefreshBindingSource()
        {
            var currencyManager = (CurrencyManager)this.grcParcels.BindingContext[this.bsParcels];
            if (currencyManager != null)
                currencyManager.Refresh();
        }

        /// <summary>
        /// Manual weight recalculation from the button. It ignores AutoWeightCalculation, always
        /// shows a confirmation and raises no weight event.
        /// </summary>
        private void CalculateWeight()
        {
            this.RefreshBindingSource();
            if ((this.bsParcels.Current != null))
            {
                var currentParcel = (tb_cur_Parcel)this.bsParcels.Current;
                CalculateParcelWeight(currentParcel);
                inCommon.Cl_Common.Messages.Message(Resources.cnsWeightCalculated);
            }
        }

        /// <summary>
        /// Creates a parcel through the dialog and returns true only when the user confirms. A
        /// courier must be chosen. A ParcelType of 0 is first replaced by the courier's default,
        /// and that default is kept in the property for later calls. If it is still 0, the user is
        /// told and nothing is created.
        /// </summary>
        private bool AddParcel()
        {
            bool created = false;
            if (this.CourierType != ECourierType.None)
            {
                if (ParcelType == 0)
                {
                    Cl_DefaultParcelPackageType getDefaultType = new Cl_DefaultParcelPackageType();
                    ParcelType = getDefaultType.GetDefaultParcelType(CourierType);
                }

                if (ParcelType != 0)
                {
                    // Any template set by SetParcelTemplate is overwritten here by the presenter's
                    // default parcel.
                    vrcTemplateParcel = vrcPresenter.GetDefaultParcel();

                    tb_cur_Parcel tb_CurParcel = vrcParcelSetter.GetParcelFromTemplate(vrcTemplateParcel, ParcelType, CourierType, this.Shipment.sh_par_type);
                    // For GLS and DPD the parcel content becomes the document numbers returned for
                    // those ids. An empty result keeps the template's content.
                    if (CourierType == ECourierType.GLS || CourierType == ECourierType.DPD)
                    {
                        var docNumberGetter = new Cl_DocumentNumberToRewriteGetter();
                        var content = docNumberGetter.GetDocumentsNumberToRewrite(CourierType, vrcDocumentsIds);
                        if (!string.IsNullOrEmpty(content))
                            tb_CurParcel.par_content = content;
                    }

                    using (Frm_Parcel frmParcel = new Frm_Parcel(CourierType, tb_CurParcel, vrcShipment, false, vrcInternationalShipment))
                    {
                        if (frmParcel.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's parcel goes into both the grid list and the context,
                            // which is the same pairing RemovePositionFromParcel and DeleteParcel
                            // undo.
                            this.ParcelsDataSource.Add(frmParcel.Parcel);
                            Cl_Model.Instance.tb_cur_Parcel.Add(frmParcel.Parcel);
                            this.ParcelWeightChanged?.Invoke();
                            created = true;
                        }
                    }

                    // The grids are refreshed even when the dialog was cancelled.
                    grcParcels.RefreshDataSource();
                    grcItems.RefreshDataSource();
                    if (grvParcels.GetMasterRowExpanded(grvParcels.FocusedRowHandle))
                    {
                        grvParcels.CollapseMasterRow(grvParcels.FocusedRowHandle);
                        grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                    }
                }
                else
                    inCommon.Cl_Common.Messages.Message(Resources.cnsErrorParcelTypeNotSelected);
            }
            else
                inCommon.Cl_Common.Messages.Message(Resources.cnsErrorCourierNotSelected);

            return created;
        }

        /// <summary>
        /// Packs every item that still has quantity into the focused parcel. With no parcel it asks
        /// for one through AddParcel and, if one is created, calls itself once more. In that case
        /// the CoD event and the value steps below run twice, once in each call.
        /// vrpAutomaticOperation is passed only to the final value event.
        /// </summary>
        public void AddAllPositionsToParcel(bool vrpAutomaticOperation)
        {
            this.RefreshBindingSource();

            if (bsParcels.Current != null)
            {  
                // This walks DocumentPositions, the full list, rather than the grid's filtered
                // list.
                foreach (var item in this.DocumentPositions)
                {
                    if (item.AvaliableQuantity > 0)
                    {
                        this.AddPosition(item);
                    }
                }

                if (grvParcels.GetMasterRowExpanded(grvParcels.FocusedRowHandle))
                {
                    grvParcels.CollapseMasterRow(grvParcels.FocusedRowHandle);
                    grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                }
                else
                    grvParcels.ExpandMasterRow(grvParcels.FocusedRowHandle);
                grcItems.RefreshDataSource();
            }
            else if (AddParcel())
                AddAllPositionsToParcel(true);

            this.CalculateShipmentCoD?.Invoke(false);

            // Weight and value are recalculated here only for a shipment not yet saved, with sh_id
            // 0.
            if (this.vrcShipment.sh_id == 0)
            {
                // When no parcel exists and the dialog was cancelled, Current is null and no
                // parcel is weighed.
                if (inCommon.Cl_Common.ShippingParameters.AutoWeightCalculation && this.bsParcels.Current != null)
                {
                    this.CalculateParcelWeight((tb_cur_Parcel)this.bsParcels.Current);
                }
                CalculateShipmentValue(false, vrpAutomaticOperation);
            }
        }

        /// <summary>
        /// Keeps only the first parcel. Example with three parcels: index 2 and then index 1 are
        /// deleted, each giving its quantities back, and then everything is packed into the one
        /// left. The count is at least 2 before each DeleteParcel call, so its one-parcel guard
        /// never stops it.
        /// </summary>
        private void RepackManyParcelsToOneParcel()
        {
            int parcelCount = this.ParcelsDataSource.Count;
            if (parcelCount > 1)
            {
                for (int i = parcelCount - 1; i > 0; i--)
                {
                    tb_cur_Parcel parcel = this.ParcelsDataSource.ElementAt(i);
                    this.DeleteParcel(parcel);
                }

                this.AddAllPositionsToParcel(true);
            }
        }

        /// <summary>
        /// Applies the per-courier parcel rules. For InPost, DHL, or no courier with InPost as the
        /// default courier, a new shipment is repacked into one parcel. The add and delete buttons
        /// are disabled only for InPost or for DHL with ParcelType 4. For no courier with InPost as
        /// the default, or DHL with another type, the buttons are left as they were. Every other
        /// courier enables them.
        /// </summary>
        public void CourierChanged()
        {
            if (this.CourierType == ECourierType.InPost || (this.CourierType == ECourierType.None && inCommon.Cl_Common.ShippingParameters.DefaultCourier == ECourierType.InPost)
                || this.CourierType == ECourierType.DHL)
            {
                if (vrcNewShipment)
                    RepackManyParcelsToOneParcel();
                if (this.CourierType == ECourierType.InPost || (this.CourierType == ECourierType.DHL && this.ParcelType == 4))
                    ChangeEnableAddAndDeleteButtons(false);
            }
            else
                ChangeEnableAddAndDeleteButtons(true);
        }

        private void ChangeEnableAddAndDeleteButtons(bool vrpEnable)
        {
            this.btnAddParcel.Enabled = vrpEnable;
            this.btnDeleteParcel.Enabled = vrpEnable;
        }

        /// <summary>
        /// Passing false repacks into one parcel and disables the add and delete buttons. Passing
        /// true only enables them and leaves the parcels as they are.
        /// </summary>
        public void ChangeEnableAddManyParcels(bool vrpEnableManyParcels)
        {
            if (!vrpEnableManyParcels)
                RepackManyParcelsToOneParcel();
            ChangeEnableAddAndDeleteButtons(vrpEnableManyParcels);
        }

        /// <summary>
        /// Adds a parcel from the template without a dialog and without raising events. It does
        /// nothing when no courier or parcel type is set.
        /// </summary>
        void I_Parcels.AddEmptyParcel()
        {
            if (this.CourierType != ECourierType.None && ParcelType != 0)
            {
                // The template is replaced by the default when it is missing or has no weight,
                // height, width or length. A template with only a weight is kept.
                if (vrcTemplateParcel == null || (vrcTemplateParcel != null &&
                    vrcTemplateParcel.par_weight == null && vrcTemplateParcel.par_height == null &&
                    vrcTemplateParcel.par_width == null && vrcTemplateParcel.par_length == null))
                {
                    vrcTemplateParcel = vrcPresenter.GetDefaultParcel();
                }

                tb_cur_Parcel tb_CurParcel = vrcParcelSetter.GetParcelFromTemplate(vrcTemplateParcel, ParcelType, this.CourierType, this.Shipment.sh_par_type);
                this.ParcelsDataSource.Add(tb_CurParcel);
                Cl_Model.Instance.tb_cur_Parcel.Add(tb_CurParcel);
                this.grcParcels.RefreshDataSource();
                this.grcItems.RefreshDataSource();
                if (this.grvParcels.GetMasterRowExpanded(this.grvParcels.FocusedRowHandle))
                {
                    this.grvParcels.CollapseMasterRow(this.grvParcels.FocusedRowHandle);
                    this.grvParcels.ExpandMasterRow(this.grvParcels.FocusedRowHandle);
                }
                else
                    this.grvParcels.ExpandMasterRow(this.grvParcels.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Overwrites each parcel's dimensions with the defaults for the current courier and the
        /// shipment's parcel type.
        /// </summary>
        public void SetDefaultValuesForParcels()
        {
            var businessShipment = new ClM_Shipments();
            foreach (var item in this.ParcelsDataSource)
            {
                vrcDefaultParcelDimensionSetter.SetParcelDimensions(this.CourierType, item, this.Shipment.sh_par_type);
            }
        }

        /// <summary>
        /// Reports whether the focused content's item still has at least vrpDifference available. A
        /// decrease, being negative, always passes. Example: available 2 and a raise from 3 to 6
        /// (difference 3) gives false. The focused view must be a content detail view, because the
        /// row is read by its handle in the focused parcel's first detail view.
        /// </summary>
        private bool QuantityIsAvaliable(decimal vrpDifference)
        {
            bool available = true;
            int parcelRowHandle = grcParcels.FocusedView.FocusedRowHandle;

            var actualContent = (grvParcels.GetDetailView(grvParcels.FocusedRowHandle, 0).GetRow(parcelRowHandle)) as tb_cur_ParcelContent;
            if (actualContent.ContentItem.AvaliableQuantity < vrpDifference)
                available = false;
            
            return available;
        }

        /// <summary>
        /// Subtracts the change from the item's available quantity, so a decrease gives quantity
        /// back. Example: available 2, change −1 gives 3. If the result would be negative, nothing
        /// is changed and nothing is reported.
        /// </summary>
        private void UpdateAvaliableQuantity(decimal vrpValue)
        {
            int parcelRowHandle = grcParcels.FocusedView.FocusedRowHandle;
            tb_cur_ParcelContent tb_CurParcelContent = ((tb_cur_ParcelContent)(grvParcels.GetDetailView(grvParcels.FocusedRowHandle, 0).GetRow(parcelRowHandle)));
            if (tb_CurParcelContent.ContentItem.AvaliableQuantity - vrpValue < 0)
                return;
            tb_CurParcelContent.ContentItem.AvaliableQuantity = tb_CurParcelContent.ContentItem.AvaliableQuantity - vrpValue;
            grcItems.RefreshDataSource();
        }

        /// <summary>
        /// Builds an HTML hint, which works because frmToolTip allows HTML text. It shows the
        /// document numbers, product, and the packed and available quantities to three decimals.
        /// Rows that are not contents, such as parcel master rows, hide the hint.
        /// </summary>
        private void ShowParcelCotentToolTip(GridView vrpGrid, int vrpRowHandle)
        {
            tb_cur_ParcelContent tb_CurParcelContent = vrpGrid.GetRow(vrpRowHandle) as tb_cur_ParcelContent;
            if (tb_CurParcelContent != null && tb_CurParcelContent.ContentItem != null)
            {
                StringBuilder content = new StringBuilder();
                if (tb_CurParcelContent.ContentItem.Document != null)
                {
                    content.AppendFormat("Dokument handlowy:<b> {0}</b>{1}", tb_CurParcelContent.ContentItem.Document.dok_NrPelny, Environment.NewLine);
                }
                if (tb_CurParcelContent.ContentItem.WarehouseDocument != null)
                {
                    content.AppendFormat("Dokument magazynowy:<b> {0}</b>{1}", tb_CurParcelContent.ContentItem.WarehouseDocument.dok_NrPelny, Environment.NewLine);
                }
                content.AppendFormat("Towar:<b> {0}</b>{1}", tb_CurParcelContent.ContentItem.Product.tw_Nazwa, Environment.NewLine);
                content.AppendFormat("Symbol:<b> {0}</b>{1}", tb_CurParcelContent.ContentItem.Product.tw_Symbol, Environment.NewLine);
                content.AppendFormat("Ilość w paczce:<b> {0}</b> J.m.: <b>{1}</b>{2}", tb_CurParcelContent.pc_quantity.ToString("f3"), tb_CurParcelContent.pc_measure, Environment.NewLine);
                content.AppendFormat("Dostępna ilość: <b>{0}</b> J.m.: <b>{1}</b>{2}", tb_CurParcelContent.ContentItem.AvaliableQuantity.ToString("f3"), tb_CurParcelContent.ContentItem.ob_Jm, Environment.NewLine);
              
                frmToolTip.ShowHint(content.ToString(), Control.MousePosition);
            }
            else
            {
                frmToolTip.HideHint();
            }
        }

        /// <summary>
        /// Same hint for an item in the left grid, showing the document quantity instead of the
        /// packed quantity.
        /// </summary>
        private void ShowDocumentItemToolTip(GridView vrpGrid, int vrpRowHandle)
        {
            DocumentItem documentItem = vrpGrid.GetRow(vrpRowHandle) as DocumentItem;
            if (documentItem != null)
            {
                StringBuilder content = new StringBuilder();
                if (documentItem.Document != null)
                {
                    content.AppendFormat("Dokument handlowy:<b> {0}</b>{1}", documentItem.Document.dok_NrPelny, Environment.NewLine);
                }
                if (documentItem.WarehouseDocument != null)
                {
                    content.AppendFormat("Dokument magazynowy:<b> {0}</b>{1}", documentItem.WarehouseDocument.dok_NrPelny, Environment.NewLine);
                }
                content.AppendFormat("Towar:<b> {0}</b>{1}", documentItem.Product.tw_Nazwa, Environment.NewLine);
                content.AppendFormat("Symbol:<b> {0}</b>{1}", documentItem.Product.tw_Symbol, Environment.NewLine);
                content.AppendFormat("Ilość na dokumencie:<b> {0}</b> J.m.: <b>{1}</b>{2}", documentItem.Quantity.Value.ToString("f3"), documentItem.ob_Jm, Environment.NewLine);
                content.AppendFormat("Dostępna ilość: <b>{0}</b> J.m.: <b>{1}</b>{2}", documentItem.AvaliableQuantity.ToString("f3"), documentItem.ob_Jm, Environment.NewLine);

                frmToolTip.ShowHint(content.ToString(), Control.MousePosition);
            }
            else
            {
                frmToolTip.HideHint();
            }
        }

        /// <summary>
        /// Sends the item grid's view to the item hint and every other view (parcel list or content
        /// detail) to the content hint. Anything other than a data row hides the hint.
        /// </summary>
        private void ShowTooltip(GridView vrpGrid, Point vrpLocation)
        {
            if (vrpGrid != null)
            {
                GridHitInfo vlHitInfo = vrpGrid.CalcHitInfo(vrpLocation);
                if (vlHitInfo.RowHandle >= 0 && vlHitInfo.InRow)
                {
                    if (vrpGrid == grvItems)
                        ShowDocumentItemToolTip(vrpGrid, vlHitInfo.RowHandle);
                    else
                        ShowParcelCotentToolTip(vrpGrid, vlHitInfo.RowHandle);
                }
                else
                {
                    frmToolTip.HideHint();
                }
            }
            else frmToolTip.HideHint();
        }

        /// <summary>
        /// Splits the width left after the button column evenly between the item and parcel panes.
        /// Example: 762 − 64 = 698 gives 349 each, using integer division.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int vrlWidth = lcgPackages.Size.Width - lciButtons.Size.Width;
            vrlWidth /= 2;
            lciItems.Size = lciParcels.Size = new Size(vrlWidth, lcgPackages.Size.Height);

        }

        /// <summary>
        /// Runs once a window handle exists and is skipped in design mode.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                bool vrlVisible = true;
                // The licence check uses the shipment's own courier type, not the CourierType
                // property. Without an active licence the quantity column is locked.
                if (vrcShipment != null)
                    vrlVisible = Shipping.Utilities.Cl_Utilities.CheckCourierActiveLicence(vrcShipment.CourierType);

                if (!vrlVisible)
                {                   
                    this.colQuantity.ColumnEdit.ReadOnly = true;
                    this.colQuantity.OptionsColumn.AllowEdit = false;
                }

                // The Simple form hides the item pane, the move buttons and the add and delete
                // items, locks quantities and removes the group caption.
                if (this.vrcParcelFormType == E_ParcelCreator.Simple)
                {
                    this.lciAdd.Visibility = this.lciButtons.Visibility = this.lciDelete.Visibility = this.lciItems.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.colQuantity.ColumnEdit.ReadOnly = true;
                    this.colQuantity.OptionsColumn.AllowEdit = false;
                    gpcParcels.ShowCaption = false;
                }
                           
            }
            
        }

        /// <summary>
        /// Applies the courier rules once, when the control first loads.
        /// </summary>
        private void UC_Parcels_Load(object sender, EventArgs e)
        {
            this.CourierChanged();
        }

        /// <summary>
        /// This button and each handler below catch any exception and show its message as an error
        /// instead of letting it escape. Here the CoD event is raised as a manual operation (true).
        /// </summary>
        private void btnCalculateCoD_Click(object sender, EventArgs e)
        {
            try
            {
                this.DoShipmentCoDCalculate();
            }
            catch(Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnAddParcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddParcel();
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnEditParcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.EditParcel();
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the focused parcel. DeleteParcel still refuses when it is the only one.
        /// </summary>
        private void btnDeleteParcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DeleteParcel((tb_cur_Parcel)this.bsParcels.Current);
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnCalcWeight_Click(object sender, EventArgs e)
        {
            try
            {
                this.CalculateWeight();
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Manual value recalculation: shows a confirmation and reports a non-automatic operation.
        /// </summary>
        private void btnCalculateValue_Click(object sender, EventArgs e)
        {
            try
            {
               this.CalculateShipmentValue(true, false);
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// GetViewAt returns the master or the expanded detail view under the cursor, so content
        /// rows get their own hints.
        /// </summary>
        private void grcParcels_MouseMove(object sender, MouseEventArgs e)
        {
            GridControl vrlGridControl = sender as GridControl;
            if (vrlGridControl != null)
            {
                GridView vrlView = vrlGridControl.GetViewAt(e.Location) as GridView;
                if (vrlView != null)
                {
                    ShowTooltip(vrlView, e.Location);
                }
            }
        }

        private void grcItems_MouseMove(object sender, MouseEventArgs e)
        {
            GridControl vrlGridControl = sender as GridControl;
            if (vrlGridControl != null)
            {
                GridView vrlView = vrlGridControl.GetViewAt(e.Location) as GridView;
                if (vrlView != null)
                {
                    ShowTooltip(vrlView, e.Location);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddPositionToParcel();
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
              this.AddAllPositionsToParcel(true);
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                this.RemovePositionFromParcel();
            }
            catch (Exception ex)
            {
                inCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Fills the unbound ordinal column with a 1-based number. It uses the list-source index,
        /// so numbers follow the list order, not the display order.
        /// </summary>
        private void grvParcels_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == col_lp)
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
        }

        /// <summary>
        /// Checks a typed quantity before it is accepted and books the change against the item's
        /// available quantity. The edit is cancelled when the old value is null, the text is empty
        /// or does not parse, the new value is 0 or below, or an increase exceeds what is
        /// available. Example: old 5, new 3 gives difference −2, and the item gets 2 back. Old 5,
        /// new 8 with 2 available is cancelled.
        /// </summary>
        private void frdecParcelContentQuantity_EditValueChanging(object sender, ChangingEventArgs e)
        {
            grvContent.CloseEditor();
            decimal vrlValue, vrlDifference = 0;
            string text = Convert.ToString(e.NewValue);
            bool hasError = false;
            if (e.OldValue != null)
            {
                if (text.Length > 0)
                {
                    // Dots are turned into commas before parsing with the current culture, so a
                    // value typed with a dot is read the same way as one typed with a comma where
                    // the comma is the decimal separator.
                    if (decimal.TryParse(text.Replace(".", ","), out vrlValue))
                    {
                        grvContent.CloseEditor();
                        vrlDifference = vrlValue - (decimal)e.OldValue;

                        if (vrlValue <= 0 || !QuantityIsAvaliable(vrlDifference))
                            hasError = true;
                    }
                    else
                        hasError = true;
                }
                else
                    hasError = true;

                // The available quantity changes here, while the value is still changing, before
                // the cell commits it.
                if (!hasError)
                    UpdateAvaliableQuantity(vrlDifference);
            }
            else
                hasError = true;

            e.Cancel = hasError;
        }

        /// <summary>
        /// Wired to both ValueChanged and EditValueChanged of the quantity editor, so it can run
        /// more than once for one edit.
        /// </summary>
        private void frdecParcelContentQuantity_EditValueChanged(object sender, EventArgs e)
        {
            RefreshBindingSource();
            tb_cur_Parcel currentParcel = (tb_cur_Parcel)this.bsParcels.Current;

            if (inCommon.Cl_Common.ShippingParameters.AutoWeightCalculation)
            {
                // The weight is recalculated before the explicit write below, so it uses whatever
                // quantity the content already holds at this point.
                CalculateParcelWeight(currentParcel);
            }

            // value
            CalcEdit calcEdit = sender as CalcEdit;           

            Cl_GridUtilities gridUtils = new Cl_GridUtilities();
            int parcelRowHandle = gridUtils.GetFocusedRowNumber(this.grcParcels);
            // Indexes Contents by the focused detail row number, which requires the detail rows to
            // be in the same order as Contents.
            currentParcel.Contents[parcelRowHandle].pc_quantity = Convert.ToDecimal(calcEdit.EditValue);

            CalculateShipmentValue(false, true);
        }

        /// <summary>
        /// When a content row gains focus, its parent parcel row is focused too. This makes
        /// bsParcels.Current, after RefreshBindingSource, the parcel that owns the content being
        /// edited.
        /// </summary>
        private void grcParcels_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            if (e.View != null)
            {
                if (e.View.IsDetailView)
                {
                    ((e.View.ParentView as GridView)).FocusedRowHandle = e.View.SourceRowHandle;
                }
            }
        }

        /// <summary>
        /// Removing before adding keeps exactly one wheel handler on the editor's mask box, even
        /// when the same editor is shown again.
        /// </summary>
        private void grvContent_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.ActiveEditor != null && view.ActiveEditor is CalcEdit)
            {
                (((CalcEdit)view.ActiveEditor).MaskBox).MouseWheel -= frdecParcelContentQuantity_MouseWheel;
                (((CalcEdit)view.ActiveEditor).MaskBox).MouseWheel += frdecParcelContentQuantity_MouseWheel;
            }
        }

        /// <summary>
        /// Each wheel event changes the quantity by exactly one unit, whatever the delta: 120 gives
        /// +1 and −240 gives −1. The step is applied only if the item has enough available and the
        /// result is not negative, so the wheel can reach 0 even though typing 0 is rejected. The
        /// weight is not recalculated here.
        /// </summary>
        private void frdecParcelContentQuantity_MouseWheel(object sender, MouseEventArgs e)
        {
            if (sender is MaskBox mask)
            {
                decimal vrlValue = Convert.ToDecimal(mask.EditValue);
                decimal vrlDifference = Math.Sign(e.Delta);

                if (QuantityIsAvaliable(vrlDifference) && vrlValue + vrlDifference >= 0)
                {
                    UpdateAvaliableQuantity(vrlDifference);
                    (grcParcels.FocusedView as ColumnView).SetFocusedValue(vrlValue + vrlDifference);
                    CalculateShipmentValue(false, true);
                }
            }

            // Marking the event handled stops the editor's own wheel handling from also changing
            // the value.
            if (e is DXMouseEventArgs ee)
                ee.Handled = true;
        }

        /// <summary>
        /// Opens the edit dialog when a parcel row in the master view, not a content row, is
        /// double-clicked with the left button.
        /// </summary>
        private void grcParcels_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.grcParcels.FocusedView == this.grvParcels)
                {
                    GridView view = (this.grcParcels.MainView as GridView);
                    GridHitInfo hi = view.CalcHitInfo((sender as GridControl).PointToClient(MousePosition));
                    // Negative handles, such as the header or empty space, are ignored.
                    if (hi.RowHandle >= 0)
                        this.EditParcel();
                }
            }
        }

        /// <summary>
        /// The setter keeps the full list and binds the items grid to a new list without service
        /// lines. A null value throws from Where.
        /// </summary>
        public List<DocumentItem> DocumentPositions
        {
            get
            {
                return this.vrcDocumentPositionList;
            }
            set
            {
                this.vrcDocumentPositionList = value;
                this.bsDocumentPositions.DataSource = vrcDocumentPositionList.Where(a => a.ob_TowRodzaj != Cl_ProductType.cnsService.TypeValue).ToList();
            }
        }

        /// <summary>
        /// Reads and writes the binding source's list directly. After SetShipment it is the same
        /// object as the shipment's parcel collection.
        /// </summary>
        public List<tb_cur_Parcel> ParcelsDataSource
        {
            get
            {
                return (List<tb_cur_Parcel>)(this.bsParcels.DataSource);
            }
            set
            {
                this.bsParcels.DataSource = value;
            }
        }

        /// <summary>
        /// Set by the host. It drives parcel creation and the pricing branch in the value sums,
        /// while declared value, SetContent and the licence check read vrcShipment.CourierType.
        /// </summary>
        public ECourierType CourierType
        {
            get;
            set;
        }

        /// <summary>
        /// 0 means no type chosen. AddParcel may fill it with the courier's default.
        /// </summary>
        public short ParcelType
        {
            get;
            set;
        }

        public bool NewShipment
        {
            get { return this.vrcNewShipment; }           
        }

        /// <summary>
        /// Service lines added to the declared value. They must be set whenever a courier's
        /// include-services parameter is on, since they are enumerated without a null check.
        /// </summary>
        public List<DocumentItem> DocumentServicePositions { get; set; }

        public delegate void ParcelValueChangedEventHandler(decimal vrpValue, bool vrpShowMessage, bool vrpAutomaticOperation = false);

        public event ParcelValueChangedEventHandler ParcelValueChanged;

        private void OnParcelValueChanged(decimal vrpValue, bool vrpShowMessage, bool vrpAutomaticOpertion = false)
        {
            if (this.ParcelValueChanged != null)
            {
                this.ParcelValueChanged(vrpValue, vrpShowMessage, vrpAutomaticOpertion);
                
            }
        }

        /// <summary>
        /// The setter adds the given handler to those already there instead of replacing them. The
        /// getter returns the combined delegate. The other *Event properties below work the same
        /// way.
        /// </summary>
        public ParcelValueChangedEventHandler ParcelValueChangedEvent
        {
            get
            {
                return this.ParcelValueChanged;

            }
            set
            {
                this.ParcelValueChanged += value;
            }

        }

        public delegate void DoShipmentCoDCalculateEventHandler(bool vrpAutomaticOperation = false);

        public event DoShipmentCoDCalculateEventHandler CalculateShipmentCoD;

        /// <summary>
        /// Raised with true for the button. AddAllPositionsToParcel raises the same event with
        /// false.
        /// </summary>
        private void DoShipmentCoDCalculate()
        {
            if (this.CalculateShipmentCoD != null)
            {
                this.CalculateShipmentCoD(true);

            }
        }

        public DoShipmentCoDCalculateEventHandler CalculateShipmentCoDEvent
        {
            get
            {
                return this.CalculateShipmentCoD;

            }
            set
            {
                this.CalculateShipmentCoD += value;
            }

        }

        public delegate void ParcelTypeChangedEventHandler(bool vrpShowMessage);
        public event ParcelTypeChangedEventHandler ParcelTypeChanged;


        private void OnParcelTypeChanged(bool vrpShowMessage)
        {
            if (this.ParcelTypeChanged != null)
            {
                this.ParcelTypeChanged(vrpShowMessage);

            }
        }

        public ParcelTypeChangedEventHandler ParcelTypeChangedEvent
        {
            get
            {
                return this.ParcelTypeChanged;

            }
            set
            {
                this.ParcelTypeChanged += value;
            }

        }
        public delegate void ParcelWeightChangedEventHandler();
        public event ParcelWeightChangedEventHandler ParcelWeightChanged;

        public ParcelWeightChangedEventHandler ParcelWeightChangedEvent
        {
            get
            {
                return this.ParcelWeightChanged;

            }
            set
            {
                this.ParcelWeightChanged += value;
            }
        }

        /// <summary>
        /// Recalculates each parcel's value and then sums the packed contents. The plain sum is
        /// stored in sh_grossprice, while listeners receive the declared value, which may also
        /// include services. Nothing happens when there is no shipment.
        /// </summary>
        public void CalculateShipmentValue(bool vrpShowMessage, bool vrpAutomaticOperation = false)
        {            
            if (vrcShipment != null)
            {
                this.CalculateParcelValue(vrpShowMessage);

                decimal shipmentValue = this.CalculateShipmentValue();
                decimal declaredShipmentValue = shipmentValue;

                declaredShipmentValue = CalculateDeclaredShipmentValue(declaredShipmentValue);
                vrcShipment.sh_grossprice = shipmentValue;
                OnParcelValueChanged(declaredShipmentValue, vrpShowMessage, vrpAutomaticOperation);

            }
        }

        /// <summary>
        /// Adds the service lines for DHL, InPost, PEKAES, FedEx, CZL and AllegroOne, each only
        /// when its own include-services parameter is on. Any other courier gets the value
        /// unchanged.
        /// </summary>
        private decimal CalculateDeclaredShipmentValue(decimal vrpValue)
        {
            if ((this.vrcShipment.CourierType == ECourierType.DHL && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueDHL) ||
                (this.vrcShipment.CourierType == ECourierType.InPost && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueInPost) ||
                (this.vrcShipment.CourierType == ECourierType.PEKAES && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValuePEKAES) ||
                (this.vrcShipment.CourierType == ECourierType.FedEx && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueFedEx) ||
                (this.vrcShipment.CourierType == ECourierType.CZL && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueCZL) ||
                (this.vrcShipment.CourierType == ECourierType.AllegroOne && inCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueAllegro))
            {
                vrpValue = vrpValue + CalculateServicesValue();
            }

            return vrpValue;
        }


        /// <summary>
        /// Metoda ustawiające wartość usług na zamówieniu w odpowiedniej walucie.
        /// </summary>
        /// <returns>Wartość usług w walucie zamówienia.</returns>
        private decimal CalculateServicesValue()
        {
            // Uses the same price rules as the shipment sum below, but multiplies by the document
            // quantity. In the plain-price branch with VAT, the whole line is also rounded to 2
            // places. Example: net 100, discount 10, VAT 23, quantity 2 gives a unit price of 90,
            // and 2×90×0.23 + 2×90 = 221.40.
            decimal vrlValue = default(decimal);

            foreach (DocumentItem item in this.DocumentServicePositions)
            {
                Document vrlDocument;

                // A line with no commercial document is priced from its warehouse document.
                vrlDocument = item.Document == null ? item.WarehouseDocument : item.Document;

                // CZL always uses the foreign-currency price, and DPD uses it when the document
                // currency is one DPD accepts. Every other case uses the net or gross price.
                if (this.CourierType == ECourierType.CZL || (this.CourierType == ECourierType.DPD && vrlDocument.dok_Waluta.IsDPDAcceptableCurrency()))
                {
                    if (Convert.ToBoolean(vrlDocument.dok_CenyTyp))
                    {
                        vrlValue += item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - (item.ob_CenaWaluta * (item.ob_Rabat / 100)), 2) * (item.ob_VatProc / 100) + (item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - item.ob_CenaWaluta * (item.ob_Rabat / 100), 2));
                    }
                    else
                    {
                        vrlValue += item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - item.ob_CenaWaluta * (item.ob_Rabat / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    if (Convert.ToBoolean(vrlDocument.dok_CenyTyp))
                    {
                        vrlValue += Decimal.Round(item.Quantity.Value * Decimal.Round(item.ob_CenaNetto - (item.ob_CenaNetto * (item.ob_Rabat / 100)), 2) * (item.ob_VatProc / 100) + (item.Quantity.Value * Decimal.Round(item.ob_CenaNetto - item.ob_CenaNetto * (item.ob_Rabat / 100), 2)), 2);
                    }
                    else
                    {
                        vrlValue += item.Quantity.Value * Decimal.Round(item.ob_CenaBrutto - (item.ob_CenaBrutto * (item.ob_Rabat / 100)), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            return vrlValue;
        }

        /// <summary>
        /// Parcel values are computed by Cl_ParcelValue for the whole list. With no parcels nothing
        /// runs and no message is shown, even if one was requested.
        /// </summary>
        private void CalculateParcelValue(bool vrpShowMessage)
        {
            if(this.ParcelsDataSource.Count > 0)
            {
                var cutter = new Cl_ParcelValue();
                cutter.CalculateParcelsValue(ParcelsDataSource, this.CourierType);
                if (vrpShowMessage)
                    inCommon.Cl_Common.Messages.Message("Przeliczono wartość.");
            }
        }

        /// <summary>
        /// Metoda ustawiające wartość zamówienia. Kurierzy obliczają wartość przesyłki, jako sumę wartości CENY dokumentu z podatkiem (podatkiem jeżeli jest podana Cena brutto/netto) razy ilość minus wszelkie rabaty
        /// </summary>
        /// <returns>Wartość zamówienia w walucie zamówienia.</returns>
        private decimal CalculateShipmentValue()
        {
            // For each content row, the discounted unit price is rounded to 2 places and
            // multiplied by the packed quantity. When dok_CenyTyp converts to true, VAT is added
            // on top of the net or currency price. Otherwise the discounted gross or currency
            // price is used as it is. Example: gross 10.01 with 50% discount gives 5.005, which
            // rounds away from zero to 5.01, and quantity 2 gives 10.02.
            decimal vrlValue = default(decimal);

            foreach (var item in this.ParcelsDataSource)
            {
                foreach (var content in item.Contents)
                {
                    Document vrlDocument;

                    vrlDocument = content.ContentItem.Document == null ? content.ContentItem.WarehouseDocument : content.ContentItem.Document;

                    // The same currency rule as in CalculateServicesValue applies, chosen per
                    // content from its own document.
                    if (this.CourierType == ECourierType.CZL || (this.CourierType == ECourierType.DPD && vrlDocument.dok_Waluta.IsDPDAcceptableCurrency()))
                    {
                        if (Convert.ToBoolean(vrlDocument.dok_CenyTyp))
                        {
                            vrlValue += content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaWaluta - (content.ContentItem.ob_CenaWaluta * (content.ContentItem.ob_Rabat / 100)), 2) * (content.ContentItem.ob_VatProc / 100) + (content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaWaluta - content.ContentItem.ob_CenaWaluta * (content.ContentItem.ob_Rabat / 100), 2));
                        }
                        else
                        {
                            vrlValue += content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaWaluta - content.ContentItem.ob_CenaWaluta * (content.ContentItem.ob_Rabat / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(vrlDocument.dok_CenyTyp))
                        {
                            vrlValue += content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaNetto - (content.ContentItem.ob_CenaNetto * (content.ContentItem.ob_Rabat / 100)), 2) * (content.ContentItem.ob_VatProc / 100) + (content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaNetto - content.ContentItem.ob_CenaNetto * (content.ContentItem.ob_Rabat / 100), 2));
                        }
                        else
                        {
                            vrlValue += content.pc_quantity * Decimal.Round(content.ContentItem.ob_CenaBrutto - (content.ContentItem.ob_CenaBrutto * (content.ContentItem.ob_Rabat / 100)), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }

            return vrlValue;
        }

        /// <summary>
        /// Only state id 1 counts as domestic. Every other id, 0 included, marks the shipment as
        /// international.
        /// </summary>
        public void SetIsInternationalShipment(int vrpStateId)
        {
            if (vrpStateId != 1)
            {
                vrcInternationalShipment = true;
            }
            else
                vrcInternationalShipment = false;
        }

        /// <summary>
        /// Writes the given content to every parcel for DPD, and for GLS only when
        /// RewriteParcelContentFromDocumentGLS is on. Parcels for other couriers are left
        /// unchanged. ResetBindings then redraws the grid with the new values.
        /// </summary>
        public void SetContent(string vrpContent)
        {
            foreach (tb_cur_Parcel item in this.bsParcels)
            {
                if (vrcShipment.CourierType == ECourierType.GLS && inCommon.Cl_Common.ShippingParameters.RewriteParcelContentFromDocumentGLS)
                {
                    item.par_content = vrpContent;
                }

                if (vrcShipment.CourierType == ECourierType.DPD)
                {
                    item.par_content = vrpContent;
                }
            }
            this.bsParcels.ResetBindings(false);
        }

        public tb_cur_Shipment Shipment => this.vrcShipment;
    }
}
