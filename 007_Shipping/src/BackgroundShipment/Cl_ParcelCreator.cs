/*
 * Splits the stock positions of one or more documents into parcels without showing a dialog. The
 * constructor loads positions that have a positive quantity through the helper.
 * CanCreateDefaultParcelWithoutDialog reports whether every precondition for this automatic path
 * holds. CreateDefaultParcelListWithoutDialog sorts the positions heaviest product first and
 * repeatedly opens a parcel with the default dimensions. AddPackagesToParcel then fills each
 * parcel up to the courier weight limit from Cl_DefaultParcelWeight, lowering each position's
 * AvaliableQuantity until none is left. AvaliableQuantity on the shared DocumentItem objects is
 * the state that drives the whole loop.
 */
using System;
using elmeTia.Controls.Utilities;
using Shipping.API.Exception;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.API.Parcel.Dimension.Set;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Utilities.Exceptions;
using System.Collections.Generic;
using System.Linq;
using Shipping.BackgroundShipment.Exceptions;

namespace Shipping.BackgroundShipment
{
    internal class Cl_ParcelCreator
    {
        private readonly Cl_ParcelCreatorHelper vrcParcelCreatorHelper;

        private readonly Cl_DefaultParcelDimensionSetter vrcDimensionSetter = new Cl_DefaultParcelDimensionSetter();

        private readonly IEnumerable<int> vrcDocumentList = Enumerable.Empty<int>();

        private readonly int vrcTemplateId;

        /// <summary>
        /// GetDocumentList is an iterator, so this field holds a lazy sequence. Each enumeration
        /// reruns the helper's loading query and resets AvaliableQuantity on the items it yields.
        /// </summary>
        private readonly IEnumerable<DocumentItem> vrcDocumentPositions = Enumerable.Empty<DocumentItem>();

        public Cl_ParcelCreator(IEnumerable<int> vrpDocumentList, int vrpTemplateId = 0)
        {
            this.vrcDocumentList = vrpDocumentList;
            this.vrcTemplateId = vrpTemplateId;
            this.vrcParcelCreatorHelper = new Cl_ParcelCreatorHelper();
            // Outside design mode with a non-null list, an empty result is rejected straight away.
            // In design mode, or with a null list, the field stays an empty sequence.
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode() && vrpDocumentList != null)
            {
                this.vrcDocumentPositions = this.vrcParcelCreatorHelper.GetDocumentList(vrpDocumentList);
                if (this.vrcDocumentPositions == null || !this.vrcDocumentPositions.Any())
                {
                    throw new EmptyDocumentPositionException("Brak pozycji do wysłania");
                }
            }
        }

        /// <summary>
        /// Every condition has to hold: each product has a mass, automatic weight calculation and
        /// default parcel size are both switched on, and at least one parcel dimension is defined.
        /// The first condition that fails returns false.
        /// </summary>
        public bool CanCreateDefaultParcelWithoutDialog()
        {
            if (this.vrcDocumentPositions.Any((DocumentItem dp) => !dp.Product.tw_Masa.HasValue))
                return false;

            if (!ShippingCommon.Cl_Common.ShippingParameters.AutoWeightCalculation)
            {
                return false;
            }

            if (!ShippingCommon.Cl_Common.ShippingParameters.UseDefaultParcelSize)
            {
                return false;
            }

            if (!Model.Cl_Model.Instance.ClE_DimensionParcel.Any())
            {
                return false;
            }

            return true;
        }

        public IEnumerable<tb_cur_Parcel> CreateDefaultParcelListWithoutDialog(tb_cur_Shipment vrpShipment)
        {
            List<tb_cur_Parcel> source = new List<tb_cur_Parcel>();
            if (this.vrcDocumentPositions.Any((DocumentItem dp) => !dp.Product.tw_Masa.HasValue))
            {
                throw new InvalidOperationException("Wszystkie towary muszą posiadać wagę. Aby stworzyć przesyłkę dodaj towary ręcznie.");
            }
            // ToList fixes the set of items that the packing loop mutates. Sorting by descending
            // mass puts heavy items into a parcel first, while it still has the most room left.
            List<DocumentItem> orderedDocumentPosition = this.vrcDocumentPositions.OrderByDescending((DocumentItem s) => s.Product.tw_Masa).ToList<DocumentItem>();
            IEnumerable<Product> vrpProducts = 
                this.vrcParcelCreatorHelper.GetParcelProduct(
                    orderedDocumentPosition.Select((DocumentItem dp) => dp.ob_TowId.Value)).ToList<Product>();
            Cl_DefaultParcelPackageType defaultParcelPackageType = new Cl_DefaultParcelPackageType();
            // A missing package type reaches the weight table as 0 through Convert.ToInt16, which
            // returns 0 for a null argument. A DHL parcel type 1 shipment would therefore fall to
            // the default 31.5 branch.
            short? defaultPackageType = defaultParcelPackageType.GetDefaultPackageType(vrpShipment.CourierType);

            // When the shipment has no recipient country, the code 1 is cast to E_Country.
            E_Country vrpCountry = (E_Country)(vrpShipment.sh_rec_country.HasValue ? vrpShipment.sh_rec_country.Value : 1);
            decimal courierMaxParcelWeight = 
                new Cl_DefaultParcelWeight().GetDefaultMaxWeightParcel(
                    vrpShipment.CourierType, vrpCountry, vrpShipment.sh_par_type.Value, Convert.ToInt16(defaultPackageType));

            // Each pass opens a fresh parcel. Because an item heavier than the limit throws inside
            // AddPackagesToParcel, an empty parcel always takes at least part of some remaining
            // position.
            while (orderedDocumentPosition.Any((DocumentItem s) => s.AvaliableQuantity != 0m))
            {
                tb_cur_Parcel tb_cur_Parcel = 
                    this.CreateNewParcelWithoutDialog(vrpShipment.CourierType, vrpShipment.sh_par_type.Value, defaultPackageType);
                this.AddPackagesToParcel(orderedDocumentPosition, vrpProducts, tb_cur_Parcel, courierMaxParcelWeight);
                source.Add(tb_cur_Parcel);
            }
            return source;
        }

        /// <summary>
        /// Always moves the whole current AvaliableQuantity into the parcel and leaves it at zero.
        /// If the parcel already holds content for the same position, the quantity is added to that
        /// line and no duplicate line is created. Callers that want to move only part of a position
        /// must lower AvaliableQuantity beforehand.
        /// </summary>
        private void AddPosition(tb_cur_Parcel vrpParcel, DocumentItem vrpDocumentPosition)
        {
            if (vrpParcel.tb_cur_ParcelContent.Any((tb_cur_ParcelContent x) => x.ContentItem.ob_Id == vrpDocumentPosition.ob_Id))
            {
                tb_cur_ParcelContent tb_cur_ParcelContent = vrpParcel.tb_cur_ParcelContent.First((tb_cur_ParcelContent x) => x.ContentItem.ob_Id == vrpDocumentPosition.ob_Id);
                tb_cur_ParcelContent.pc_quantity += vrpDocumentPosition.AvaliableQuantity;
                tb_cur_ParcelContent.pc_measure = vrpDocumentPosition.ob_Jm;
                vrpDocumentPosition.AvaliableQuantity = 0m;
                return;
            }
            tb_cur_ParcelContent tb_cur_ParcelContent2 = new tb_cur_ParcelContent();
            tb_cur_ParcelContent2.ContentItem = vrpDocumentPosition;
            tb_cur_ParcelContent2.pc_quantity = vrpDocumentPosition.AvaliableQuantity;
            tb_cur_ParcelContent2.pc_measure = vrpDocumentPosition.ob_Jm;
            tb_cur_ParcelContent2.pc_ob_id = vrpDocumentPosition.ob_Id;
            vrpDocumentPosition.AvaliableQuantity -= tb_cur_ParcelContent2.pc_quantity;
            vrpParcel.tb_cur_ParcelContent.Add(tb_cur_ParcelContent2);
        }

        /// <summary>
        /// First-fit greedy packing. A position that fits whole goes in. Otherwise as many whole
        /// units as fit are moved. For example, with a limit of 31.5, a mass of 10 and a quantity
        /// of 5, floor(31.5 / 10) = 3 units go in, 2 stay available and the parcel weight becomes
        /// 30.
        /// </summary>
        private void AddPackagesToParcel(IEnumerable<DocumentItem> vrpOrderedDocumentPosition, IEnumerable<Product> vrpProducts, tb_cur_Parcel vrpParcel, decimal vrpCourierMaxWeight)
        {
            decimal vrlParcelWeight = 0m;
            using (IEnumerator<DocumentItem> enumerator = vrpOrderedDocumentPosition.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DocumentItem vrlDocumentPosition = enumerator.Current;
                    // Single throws unless exactly one loaded product matches the position's
                    // product id.
                    Product product = vrpProducts.Single((Product pr) => pr.tw_Id == vrlDocumentPosition.ob_TowId);
                    if (vrlDocumentPosition.AvaliableQuantity > 0m)
                    {
                        decimal positionMaxWeight = (product.tw_Masa.Value * vrlDocumentPosition.AvaliableQuantity);
                        if (positionMaxWeight <= vrpCourierMaxWeight - vrlParcelWeight)
                        {
                            AddPosition(vrpParcel, vrlDocumentPosition);
                            vrlParcelWeight += positionMaxWeight;
                        }
                        else
                        {
                            if (product.tw_Masa.Value > vrpCourierMaxWeight)
                            {
                                throw new InvalidOperationException("Waga jednej sztuki towaru przekracza maksymalną wagę paczki kuriera.");
                            }
                            decimal courierQuantityMaxWeight = Math.Floor(((vrpCourierMaxWeight - vrlParcelWeight) / product.tw_Masa.Value));
                            if (courierQuantityMaxWeight > 0m)
                            {
                                // AvaliableQuantity is lowered to the portion that fits so that
                                // AddPosition moves only that portion. The remainder is restored
                                // afterwards for later parcels.
                                decimal avaiableQuantity = vrlDocumentPosition.AvaliableQuantity - courierQuantityMaxWeight;
                                vrlDocumentPosition.AvaliableQuantity = courierQuantityMaxWeight;
                                AddPosition(vrpParcel, vrlDocumentPosition);
                                vrlDocumentPosition.AvaliableQuantity = avaiableQuantity;
                                vrlParcelWeight += courierQuantityMaxWeight * product.tw_Masa.Value;
                            }
                        }
                    }
                }
            }
            // The weight is recomputed from the contents and rounded to 3 decimals. This
            // overwrites the default dimension weight set when the parcel was created.
            vrpParcel.par_weight = new decimal?(Math.Round(vrpParcel.tb_cur_ParcelContent.Sum((tb_cur_ParcelContent pc) => pc.ContentItem.Product.tw_Masa.Value * pc.pc_quantity), 3));
        }

        private tb_cur_Parcel CreateNewParcelWithoutDialog(ECourierType vrpCourier, short vrpParcelType, short? vrpPackageType)
        {
            tb_cur_Parcel tb_cur_Parcel = new tb_cur_Parcel();
            tb_cur_Parcel.par_type = vrpParcelType;

            // The short package type is widened to int?, and null stays null.
            tb_cur_Parcel.par_packagetype = vrpPackageType.HasValue ? vrpPackageType.GetValueOrDefault() : default(int?);

            ClE_DimensionParcel defaultDimensionParcel = this.vrcParcelCreatorHelper.GetDefaultDimensionParcel();

            // With no default dimension entry, the parcel starts with zero length, height, width
            // and weight.
            if (defaultDimensionParcel != null)
            {
                tb_cur_Parcel.par_length = defaultDimensionParcel.cdp_Length;
                tb_cur_Parcel.par_height = defaultDimensionParcel.cdp_Height;
                tb_cur_Parcel.par_width = defaultDimensionParcel.cdp_Width;
                tb_cur_Parcel.par_weight = defaultDimensionParcel.cdp_Weight;
            }
            else
            {
                tb_cur_Parcel.par_length = 0;
                tb_cur_Parcel.par_height = 0;
                tb_cur_Parcel.par_width = 0;
                tb_cur_Parcel.par_weight = 0;
            }

            return tb_cur_Parcel;
        }
    }
}
