/*
 * Edits a list of weight categories in a grid and keeps the Min–Max ranges of active rows joined
 * end to end. Changing a Max moves the next active row's Min, and changing a Min moves the
 * previous active row's Max, but only after the row passes validation. Validation checks the order
 * against the nearest active row above and caps Max by the category's DHL weight type. Switching
 * Active off empties the row's range and closes the gap, saving the old Max in a dictionary so it
 * can be restored when the row is switched on again. Inactive rows are shaded and locked except
 * for their checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Presenter;
using Shipping.Properties;

namespace Shipping.Administration.WeightSettings
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>Widok wagi kategorii paczek.</summary>
    internal partial class UC_WeightCategory : UC_BaseList, I_BaseList<ClE_WeightCategory>
    {
        #region Prywatne stałe i zmienne

        /// <summary>Reguła validacji</summary>
        bool vrcValidate;

        /// <summary>Max held by each row before it was switched off in this view</summary>
        private readonly Dictionary<ClE_WeightCategory, decimal> vrcFormerMax = new Dictionary<ClE_WeightCategory, decimal>();

        #endregion

        #region Konstruktory

        /// <summary>Konstruktor domyślny</summary>
        public UC_WeightCategory()
        {
            InitializeComponent();
            // The designer turns editing off, so this line has to come after InitializeComponent
            // or the grid would stay read-only.
            grvGridView.OptionsBehavior.Editable = true;

        }

        /// <summary>Utworzenie obiektu prezentera z widokiem</summary>
        protected override ClP_BaseList CreatePresenter()
        {
            // The presenter gets this view and, through the I_BaseList interface, sets DataSource.
            return new ClP_WeightCategory(this);
        }
        #endregion

        #region Implementacja I_BaseList

        /// <summary>Źródło danych</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<ClE_WeightCategory> DataSource
        {
            // Until a collection is assigned, the designer's typeof data source makes this return
            // null.
            get { return MainBindingSource.DataSource as ICollection<ClE_WeightCategory>; }
            set { MainBindingSource.DataSource = value; }
        }

        /// <summary>Prezenter</summary>
        public ClP_WeightCategory Presenter { get; set; }

        #endregion

        #region Protected Method

        /// <summary>Double click na liście</summary>
        protected override void OnListDoubleClick()
        {
            // Overridden with no action, so a double click does not open anything for a row.
            return;
        }

        #endregion

        #region Event - Metods

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The list is a new container, but its elements are the bound objects, so setting Min
            // or Max on them changes the grid's data.
            List<ClE_WeightCategory> vrlCatogoryList = DataSource.ToList();

            // Validation is run directly so vrcValidate describes the edited row before any
            // neighbour is changed; an invalid row changes no neighbour.
            ValidateRow(sender, new ValidateRowEventArgs(e.RowHandle, grvGridView.GetRow(e.RowHandle)));
            if (vrcValidate == true)
            {
                // zmienioną wartość Max wrzuć w kolejny rekord Min
                if (e.Column == colMax)
                {
                    decimal vrpMax = (decimal)0;
                    // The row handle is used as the list index. Example: A 0–5 active, B inactive,
                    // C 10–20 active; set A.Max to 7: i=0 takes 7, B is skipped, and at i=1 C.Min
                    // becomes 7.
                    for (int i = e.RowHandle; i < vrlCatogoryList.Count; i++)
                    {
                        // Only the edited row sets vrpMax; if that row is inactive, the next
                        // active row gets a Min of 0.
                        if (i == e.RowHandle && vrlCatogoryList[i].Active)
                            vrpMax = vrlCatogoryList[i].Max;

                        if (i < vrlCatogoryList.Count - 1 && vrlCatogoryList[i + 1].Active)
                        {
                            vrlCatogoryList[i + 1].Min = vrpMax;
                            break;
                        }
                    }
                }

                // zmienioną wartość Min wrzuć w poprzedni rekord Max
                if (e.Column == colMin)
                {
                    decimal vrpMin = Convert.ToDecimal(e.Value);
                    // With no active row above, this returns the throwaway FirstCategory, so the
                    // new Min changes no other row.
                    ClE_WeightCategory vrpPrevActiveData = GetPrevActiveData(grvGridView.FocusedRowHandle);
                    vrpPrevActiveData.Max = vrpMin;
                }
            }

            // Neighbour rows were changed through their objects and not through the grid, so the
            // view is reloaded to show them.
            grvGridView.RefreshData();
        }

        private void grvWeightCategories_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClE_WeightCategory vrpCategory = (ClE_WeightCategory)MainBindingSource.Current;
            // An inactive row may only have its bool (Active) cell edited, so it can be switched
            // back on but its range cannot be typed in.
            if (!vrpCategory.Active && grvGridView.FocusedColumn.ColumnType != typeof(bool))
                e.Cancel = true;
        }

        private void grvWeightCategories_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
        }

        private void ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            // The DHL type and name used for the Max cap come from the binding source's current
            // item, not from e.RowHandle.
            ClE_WeightCategory vrpCategory = (ClE_WeightCategory)MainBindingSource.Current;

            #region Pobranie z bindingu wartości wracanych do walidacji

            decimal vrpMinValue = (decimal)view.GetRowCellValue(e.RowHandle, colMin);
            decimal vrpMaxValue = (decimal)view.GetRowCellValue(e.RowHandle, colMax);
            bool vrpActiveValue = (bool)view.GetRowCellValue(e.RowHandle, colActive);

            // The comparison row is the nearest active row above, or row 0 if there is none; for
            // row 0 the row is compared with itself.
            decimal vrpPrevMinValue = (decimal)view.GetRowCellValue(GetPrevRowHandle(e.RowHandle, MainBindingSource.DataSource), colMin);
            decimal vrpPrevMaxValue = (decimal)view.GetRowCellValue(GetPrevRowHandle(e.RowHandle, MainBindingSource.DataSource), colMax);
            bool vrpPrevActiveValue = (bool)view.GetRowCellValue(GetPrevRowHandle(e.RowHandle, MainBindingSource.DataSource), colActive);

            #region Walidacja wstawianych wartości

            //Minimum nie może być większe od Maksymalnego
            if (vrpMinValue >= vrpMaxValue & vrpActiveValue)
            {
                e.Valid = false;
                view.SetColumnError(colMin, Resources.MinMaxCategoryWeightError);
                view.SetColumnError(colMax, Resources.MinMaxCategoryWeightError);
            }

            //Minimum nie może być mniejsze niż poprzednie Minimum
            if (vrpMinValue < vrpPrevMinValue & vrpActiveValue)
            {
                e.Valid = false;
                view.SetColumnError(colMin, Resources.MinMinCategoryWeightError);
            }

            //Minimum nie może być większe niż poprzednie Maximum
            if (vrpMinValue > vrpPrevMaxValue & vrpActiveValue)
            {
                e.Valid = false;
                view.SetColumnError(colMin, Resources.MinMaxPrevError);
            }

            //Minimum musi wynosić 0 dla pierwszego wiersza
            if (vrpMinValue != (decimal)0 & vrpActiveValue)
            {
                // Min must be 0 for the first active row, meaning row 0 or a row whose fallback
                // row 0 is inactive. Example: row 0 inactive and row 1 active with Min 5 gives an
                // error.
                if (!vrpPrevActiveValue || e.RowHandle == 0)
                {
                    e.Valid = false;
                    view.SetColumnError(colMin, Resources.FirstMinValueError);
                }
            }

            #endregion

            #region Walidacja wartości maksymalnej

            // The result so far is passed in, so earlier failures stay false; ParcelCount can only
            // turn validity off.
            e.Valid = ParcelCount(vrpMaxValue, vrpCategory.DhlWeight, view, vrpCategory.CategoryName, e.Valid);

            // This stored result is read by gridView1_CellValueChanged to decide whether to change
            // the neighbours.
            this.vrcValidate = e.Valid;

            #endregion

            #endregion

        }

        /// <summary>
        /// Each branch tests a different weight type, so at most one cap applies. Example: a
        /// Document category with Max 1.5 is over 1 and gets an error on Max naming the category.
        /// </summary>
        private bool ParcelCount(decimal vrpWeight, E_DHLWeight vrpWeightType, GridView vrpView, string vrpParameterName, bool vrpValid)
        {
            if (vrpWeight > 1 && vrpWeightType == E_DHLWeight.Document)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd5kg && vrpWeightType == E_DHLWeight.Category1)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd10kg && vrpWeightType == E_DHLWeight.Category2)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd20kg && vrpWeightType == E_DHLWeight.Category3)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd31point5kg && vrpWeightType == E_DHLWeight.Category4)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd200kg && vrpWeightType == E_DHLWeight.Pal200)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd400kg && vrpWeightType == E_DHLWeight.Pal400)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd600kg && vrpWeightType == E_DHLWeight.Pal600)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd800kg && vrpWeightType == E_DHLWeight.Pal800)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            else if (vrpWeight > Cl_Utilities.cnd1000kg && vrpWeightType == E_DHLWeight.Pal1000)
            {
                vrpValid = false;
                vrpView.SetColumnError(colMax, Resources.MaxValueOfCategoryWeightError + " " + vrpParameterName);
            }
            
            // Returns the incoming validity unchanged when no cap is exceeded.
            return vrpValid;
        }


        private void InvalidRowExceptionEvent(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The grid takes no action of its own for a failed row, so the column errors set in
            // ValidateRow are the only feedback.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Switching a row off clears its range and sets the next active row's Min to the previous
        /// active row's Max, so the gap is closed. Switching it on again takes back its former
        /// Max when known, otherwise the span between those two neighbours.
        /// </summary>
        private void frbitActive_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the in-cell CheckEdit, and its Checked is the new state before it is
            // posted to Active.
            CheckEdit checkEdit = sender as CheckEdit;
            // The neighbour searches start one row away, so the focused row's own Active value,
            // not yet posted, does not matter.
            ClE_WeightCategory vrpPrevActiveData = GetPrevActiveData(grvGridView.FocusedRowHandle);
            ClE_WeightCategory vrpNextActiveData = GetNextActiveData(grvGridView.FocusedRowHandle);
            ClE_WeightCategory vrpCategory = MainBindingSource.Current as ClE_WeightCategory;

            if (vrpCategory != null)
            {
                // Zablokowana edycja przy wyłączeniu
                if (checkEdit != null && !checkEdit.Checked)
                {
                    // Example: A 0–5, B 5–10, C 10–20; switching B off saves 10, sets B to 0–0 and
                    // C.Min to 5. If there is no active row above, FirstCategory has Max 0, so the
                    // next row's Min becomes 0.
                    vrcFormerMax[vrpCategory] = vrpCategory.Max;
                    vrpCategory.Max = (decimal) 0;
                    vrpCategory.Min = (decimal) 0;
                    vrpNextActiveData.Min = vrpPrevActiveData.Max;
                }
                else if (checkEdit != null && checkEdit.Checked)
                {
                    decimal vrpFormerMax;
                    // Switching B back on restores 10, sets B.Min to A.Max (5) and C.Min to 10.
                    // The saved entry is removed, so a later switch-on with no switch-off uses the
                    // neighbour span instead.
                    if (vrcFormerMax.TryGetValue(vrpCategory, out vrpFormerMax))
                    {
                        vrpCategory.Max = vrpFormerMax;
                        vrpCategory.Min = vrpPrevActiveData.Max;
                        vrpNextActiveData.Min = vrpFormerMax;
                        vrcFormerMax.Remove(vrpCategory);
                    }
                    else
                    {
                        // With no saved Max, the row spans from the previous active row's Max to
                        // the next active row's Min; if there is no next row, the placeholder
                        // gives Max 0.
                        vrpCategory.Max = vrpNextActiveData.Min;
                        vrpCategory.Min = vrpPrevActiveData.Max;
                    }
                }
            }

            // Commits the checkbox value to the bound Active property.
            grvGridView.PostEditor();
        }

        /// <summary>
        /// Searches upward by row handle for the nearest active category; with none it returns a
        /// new object with Min and Max 0.
        /// </summary>
        private ClE_WeightCategory GetPrevActiveData(int vrpFocusedRowHandle)
        {
            if (vrpFocusedRowHandle - 1 >= 0)
                for (int i = vrpFocusedRowHandle - 1; i >= 0; i--)
                {
                    ClE_WeightCategory vrpCategory = grvGridView.GetRow(i) as ClE_WeightCategory;
                    if (vrpCategory != null && vrpCategory.Active)
                        return vrpCategory;
                }

            return FirstCategory;

        }

        /// <summary>
        /// Searches downward. With no active row below, it returns a new zero-range object, so any
        /// value written to it is lost.
        /// </summary>
        private ClE_WeightCategory GetNextActiveData(int vrpFocusedRowHandle)
        {
            if (vrpFocusedRowHandle + 1 <= grvGridView.RowCount)
                for (int i = vrpFocusedRowHandle + 1; i < grvGridView.RowCount; i++)
                {
                    ClE_WeightCategory vrpCategory = grvGridView.GetRow(i) as ClE_WeightCategory;
                    if (vrpCategory != null && vrpCategory.Active)
                        return vrpCategory;
                }

            return new ClE_WeightCategory()
            {
                Max = 0,
                Min = 0
            };
        }

        /// <summary>
        /// Same upward search as GetPrevActiveData, but over the data source list, and it returns
        /// an index, falling back to 0.
        /// </summary>
        private int GetPrevRowHandle(int vrpCurrRowHandle, object vrpDataSource)
        {
            List<ClE_WeightCategory> vrpList = vrpDataSource as List<ClE_WeightCategory>;

            if (vrpCurrRowHandle - 1 >= 0)
                for (int i = vrpCurrRowHandle - 1; i >= 0; i--)
                {
                    ClE_WeightCategory vrpCategory = vrpList[i];
                    if (vrpCategory != null && vrpCategory.Active)
                        return i;
                }

            return 0;
        }

        private ClE_WeightCategory FirstCategory
        {
            // A new object on every read, so nothing assigned to it is kept.
            get { return new ClE_WeightCategory() { Min = 0 }; }
        }

        private void grvGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
           // Negative handles, such as the auto-filter row and group rows, are not data rows and
           // are not shaded.
           if(e.RowHandle > -1)
           {
               
               bool vrpActive = Convert.ToBoolean(grvGridView.GetRowCellValue(e.RowHandle, colActive));

               // Inactive rows are painted a partly transparent light grey; active rows keep the
               // normal background.
               e.Appearance.BackColor = !vrpActive ? Color.FromArgb(211, 222, 222, 222) : Color.Transparent;
           }
        }

        #endregion

    }
}
