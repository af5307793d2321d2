/*
 * Builds the table of DHL weight categories from stored parameters and hands it to a list view.
 * One row is created per parameter name in a fixed order: first documents, then four parcel
 * categories, then five pallet categories. Each row then gets an E_DHLWeight from its position, a
 * fixed MaxWeight for that category, and a Min taken from the nearest earlier active row. The row
 * order therefore ties each parameter to its enum value, so inserting, removing or reordering a
 * parameter call shifts every later mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Administration;
using Shipping.Interface;

using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using ShippingCommon;

namespace Shipping.Presenter
{
    internal class ClP_WeightCategory : ClP_BaseListGeneric<ClE_WeightCategory>
    {
        public ClP_WeightCategory(I_BaseList<ClE_WeightCategory> vrpView)
            :base(vrpView) { }
        
        public override bool Add()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The list is rebuilt from the parameters on every load, so changed parameter values
        /// appear after a reload.
        /// </summary>
        protected override void LoadDataSource()
        {
            FillWeigthCategoryDataSource();
        }

        public override bool Edit(ClE_WeightCategory vrpChoosedObject)
        {
            throw new NotImplementedException();
        }
        public override bool Remove(ClE_WeightCategory vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        private void FillWeigthCategoryDataSource()
        {
            // The rows are collected in a local list and assigned to the view only once the list
            // is complete.
            List<ClE_WeightCategory> vrlWeightCategoryList = new List<ClE_WeightCategory>();

            // Wstawiamy pierwszy wiersz dla dokumentów firmowych;
            SetWeightCategoryList(vrlWeightCategoryList, "pa_DocumentCategory");

            // Wstawiamy parametry do tabeli, które są kategoriami wagowymi.
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightParcelCategory1");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightParcelCategory2");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightParcelCategory3");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightParcelCategory4");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightPaletteCategory1");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightPaletteCategory2");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightPaletteCategory3");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightPaletteCategory4");
            SetWeightCategoryList(vrlWeightCategoryList, "pa_WeightPaletteCategory5");

            // Ustawienie wartości na konkretnej pozycji przedziału wagowego.
            FillWeightCategoryValues(vrlWeightCategoryList);

            // Ustawienie słownika w kontrolce
            this.vrcView.DataSource = vrlWeightCategoryList;
        }

        /// <summary>
        /// Ustawia DHLWeight oraz zakres wagowy na bieżącej pozycji słownika .
        /// </summary>
        /// <param name="vrpWeightCategories">Lista z wagami.</param>
        private void FillWeightCategoryValues(List<ClE_WeightCategory> vrpWeightCategories)
        {
            // Each row maps to the enum value index + 1, so the ten rows must match the enum order
            // from Document to Pal1000. A parameter with no stored row still gets an inactive
            // placeholder row, so later mappings keep their positions.
            for (int i = 0; i < vrpWeightCategories.Count; i++)
            {
                // The cast binds before the addition, so row 0 gets enum value 1, row 1 gets 2,
                // and so on.
                vrpWeightCategories[i].DhlWeight = ((E_DHLWeight)i + 1);
                // Must run after DhlWeight is set, because it switches on that value.
                SetMaxWeightValue(vrpWeightCategories[i]);

                // Pierwszy wiersz wskazuje na dokument
                // Waga minimalna dla dokumentu = 0
                // Waga maksymalna jest zmienna w zależności od potrzeby. Dla DHL jest to 1kg
                if (i == 0)
                {
                    // An inactive first row keeps its Min unchanged.
                    if (vrpWeightCategories[i].Active)
                    {
                        vrpWeightCategories[i].Min = 0;
                    }
                }
                else
                {
                    if (vrpWeightCategories[i].Active)
                    {
                        // For example, if rows 3 and 4 are inactive, row 5 takes the MaxWeight of
                        // row 2 as its Min. Inactive rows never get a Min.
                        vrpWeightCategories[i].Min = GetPrevActive(i, vrpWeightCategories).MaxWeight;
                    }
                }
            }
        }

        /// <summary>
        /// Walks backward from the row just above vrpCurrRow, skips null and inactive rows, and
        /// returns the first active one.
        /// </summary>
        private ClE_WeightCategory GetPrevActive(int vrpCurrRow, List<ClE_WeightCategory> vrpWeightCategory)
        {
            if (vrpCurrRow - 1 >= 0)
            {
                for (int i = vrpCurrRow - 1; i >= 0; i--)
                {
                    ClE_WeightCategory cat = vrpWeightCategory[i];
                    if (cat != null && cat.Active)
                    {
                        return cat;
                    }
                }
            }
            // Reached when vrpCurrRow is 0 or when no earlier row is active.
            return FirstCategory;
        }

        /// <summary>
        /// Each read builds a new object, so changes made to it are never kept.
        /// </summary>
        protected ClE_WeightCategory FirstCategory
        {
            get
            {
                return new ClE_WeightCategory()
                {
                    Min = 0,
                    Max = 1
                };
            }
        }

        /// <summary>
        /// Aktualizacja wartości dla MaxWeight
        /// </summary>
        /// <param name="vrpWeightCategory"></param>
        private void SetMaxWeightValue(ClE_WeightCategory vrpWeightCategory)
        {
            // MaxWeight is a fixed limit per category from Cl_Utilities and does not depend on the
            // Max read from the parameter.
            switch (vrpWeightCategory.DhlWeight)
            {
                case E_DHLWeight.Document:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd1kg;
                    break;

                case E_DHLWeight.Category1:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd5kg;
                    break;

                case E_DHLWeight.Category2:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd10kg;
                    break;

                case E_DHLWeight.Category3:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd20kg;
                    break;

                case E_DHLWeight.Category4:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd31point5kg;
                    break;

                case E_DHLWeight.Pal200:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd200kg;
                    break;

                case E_DHLWeight.Pal400:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd400kg;
                    break;

                case E_DHLWeight.Pal600:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd600kg;
                    break;

                case E_DHLWeight.Pal800:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd800kg;
                    break;

                case E_DHLWeight.Pal1000:
                    vrpWeightCategory.MaxWeight = Cl_Utilities.cnd1000kg;
                    break;

                default:
                    // Any DhlWeight outside these ten cases throws, so adding an eleventh
                    // parameter row without a matching case here breaks the load.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Appends exactly one row per call when the list is not null, so each call keeps its
        /// position in the list. A null list makes the call do nothing.
        /// </summary>
        private void SetWeightCategoryList(List<ClE_WeightCategory> vrpCategoryWeightList, String vrlParamName)
        {
            if (vrpCategoryWeightList != null)
            {
                // Only the first stored row for the parameter in group 3010 is used; when none
                // exists, an inactive row is added so later rows keep their positions.
                var vrlDataRow = Cl_Model.Instance.GetParameterData(vrlParamName, 3010).FirstOrDefault();

                if (vrlDataRow != null)
                {
                    var vrlRow = new ClE_WeightCategory();
                    vrlRow.CategoryName = vrlDataRow.ParameterDescription;
                    vrlRow.ParameterName = vrlDataRow.ParameterName;
                    // A stored value of -1 marks the category as switched off, and its Max is then
                    // left unset. A value that Convert.ToDecimal cannot convert throws and stops
                    // the whole load.
                    if (Convert.ToDecimal(vrlDataRow.ParameterValue) == -1)
                    {
                        vrlRow.Active = false;
                    }
                    else
                    {
                        vrlRow.Active = true;
                        // For example, a stored value of 5 gives an active row with Max 5.
                        vrlRow.Max = Convert.ToDecimal(vrlDataRow.ParameterValue);
                    }
                    vrpCategoryWeightList.Add(vrlRow);
                }
                else
                {
                    // The placeholder carries the parameter name but no description, so it has no
                    // CategoryName.
                    vrpCategoryWeightList.Add(new ClE_WeightCategory() { ParameterName = vrlParamName, Active = false });
                }
            }
        }
    }
}
