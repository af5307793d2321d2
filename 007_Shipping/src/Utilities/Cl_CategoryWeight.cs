/*
 * Builds the list of weight categories from ten parameters read through Cl_Model, in a fixed
 * order: one document category, four parcel categories and five palette categories. A parameter
 * value of -1 marks a category as inactive. Any other value becomes that category's upper bound,
 * Max. A second pass then gives each entry an E_DHLWeight based on its position, a fixed MaxWeight
 * constant, and a Min equal to the Max of the nearest earlier active entry. As a result, the
 * active categories form back-to-back weight ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Business;
using Shipping.Context;
using Shipping.Administration;
using Shipping.Model;
using Shipping.Utilities.DHL;


namespace Shipping.Utilities
{
    public class Cl_CategoryWeight
    {
        public List<ClE_WeightCategory> FillWeigthCategoryDataSource()
        {
            try
            {
                var WeightCategoryList = new List<ClE_WeightCategory>();

                // The order of these calls matters, because FillWeightCategoryValues assigns
                // E_DHLWeight from each entry's list position.
                SetWeightCategoryList(WeightCategoryList, "pa_DocumentCategory");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightParcelCategory1");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightParcelCategory2");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightParcelCategory3");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightParcelCategory4");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightPaletteCategory1");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightPaletteCategory2");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightPaletteCategory3");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightPaletteCategory4");
                SetWeightCategoryList(WeightCategoryList, "pa_WeightPaletteCategory5");

                FillWeightCategoryValues(WeightCategoryList);
                return WeightCategoryList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetWeightCategoryList(List<ClE_WeightCategory> vrpCategoryWeightList, string vrlParamName)
        {
            if (vrpCategoryWeightList != null)
            {
                // Only the first matching parameter row is used. A parameter that is not found
                // adds no entry, which shifts the position-based E_DHLWeight of every later entry.
                var weightCategory = Cl_Model.Instance.GetParameterData(vrlParamName, 3010).FirstOrDefault();
                if (weightCategory != null)
                {
                    var weightCategoryElement = new ClE_WeightCategory();
                    // The parameter string is converted to decimal. For an inactive entry, Max
                    // keeps its default value.
                    if (Convert.ToDecimal(weightCategory.ParameterValue) == -1)
                    {
                        weightCategoryElement.Active = false;
                    }
                    else
                    {
                        weightCategoryElement.Active = true;
                        weightCategoryElement.Max = Convert.ToDecimal(weightCategory.ParameterValue);
                    }
                    vrpCategoryWeightList.Add(weightCategoryElement);
                }
            }
        }

        private void FillWeightCategoryValues(List<ClE_WeightCategory> vrpWeightCategories)
        {
            for (int i = 0; i < vrpWeightCategories.Count; i++)
            {
                // Enum values are assigned from 1 by position, so the first entry gets 1 and the
                // tenth gets 10. SetMaxWeightValue throws ArgumentOutOfRangeException for any
                // value that its switch does not list.
                vrpWeightCategories[i].DhlWeight = (E_DHLWeight)(i + 1);
                SetMaxWeightValue(vrpWeightCategories[i]);
                if (i == 0)
                {
                    if (vrpWeightCategories[i].Active)
                    {
                        // Inactive entries, whether first or later, keep their default Min.
                        vrpWeightCategories[i].Min = 0;
                    }
                }
                else
                {
                    if (vrpWeightCategories[i].Active)
                    {
                        // Example: if Category1 is active with Max 5, Category2 is inactive and
                        // Category3 is active, then Category3 gets Min 5.
                        ClE_WeightCategory prevCategoryActive = GetPrevActive(i, vrpWeightCategories);
                        vrpWeightCategories[i].Min = prevCategoryActive.Max;
                    }
                }
            }
        }

        /// <summary>
        /// Walks backward from the row before the current one. If no earlier entry is active, it
        /// returns FirstCategory, whose Max keeps its default value.
        /// </summary>
        private ClE_WeightCategory GetPrevActive(int vrpCurrRow, List<ClE_WeightCategory> vrpWeightCategory)
        {
            if (vrpCurrRow - 1 >= 0)
            {
                for (var i = vrpCurrRow - 1; i >= 0; i--)
                {
                    var weightCategory = vrpWeightCategory[i];
                    if (weightCategory != null && weightCategory.Active)
                    {
                        return weightCategory;
                    }
                }
            }

            return FirstCategory;
        }

        private void SetMaxWeightValue(ClE_WeightCategory vrpWeightCategory)
        {
            // MaxWeight comes from the Cl_Utilities constants, independent of the Max read from
            // the parameters.
            switch (vrpWeightCategory.DhlWeight)
            {
                case E_DHLWeight.Document: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd1kg;
                    break;
                case E_DHLWeight.Category1: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd5kg;
                    break;
                case E_DHLWeight.Category2: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd10kg;
                    break;
                case E_DHLWeight.Category3: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd20kg; 
                    break;
                case E_DHLWeight.Category4: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd31point5kg; 
                    break;
                case E_DHLWeight.Pal200: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd200kg; 
                    break;
                case E_DHLWeight.Pal400: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd400kg;             
                    break;
                case E_DHLWeight.Pal600: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd600kg;
                    break;
                case E_DHLWeight.Pal800: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd800kg;
                    break;
                case E_DHLWeight.Pal1000: vrpWeightCategory.MaxWeight = Cl_Utilities.cnd1000kg;
                    break; 
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// A new instance is returned on every access, so callers never share or change one
        /// fallback object.
        /// </summary>
        private ClE_WeightCategory FirstCategory
        {
            get
            {
                return new ClE_WeightCategory { Min = 0 };
            }
        }
    }
}
