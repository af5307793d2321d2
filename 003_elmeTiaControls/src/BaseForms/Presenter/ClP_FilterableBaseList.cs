using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.View;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    ///     Edytowalna lista - oferuje obsługę przycisków "Usuń, Edytuj oraz Nowy", pozwala także na filtrowanie danych, które
    ///     mają znaleźć się na liście.
    /// </summary>
    public abstract class ClP_FilterableBaseList<T> : ClP_BaseListGeneric<T>
        where T : class
    {
        private Func<T, bool> vrcFilter;

        /// <summary>
        /// The view must be a UC_FilterableBaseList. Checking it here means the cast in View cannot
        /// fail later.
        /// </summary>
        public ClP_FilterableBaseList(I_BaseList<T> vrpView)
            : base(vrpView)
        {
            if (!(vrpView is UC_FilterableBaseList))
                throw new ArgumentException("Widok musi być typu UC_FilterableBaseList");
        }

        /// <summary>
        ///     Filtr dla listy.
        /// </summary>
        public Func<T, bool> Filter
        {
            get => vrcFilter;
            // Assigning a filter refreshes the view at once, unless the view's LoadDataSource flag
            // is set.
            set
            {
                vrcFilter = value;
                if (!vrcView.LoadDataSource)
                    vrcView.RefreshDataSource();
            }
        }

        private UC_FilterableBaseList View => (UC_FilterableBaseList)vrcView;

        /// <summary>
        ///     Zwraca źródło danych <see cref="ClP_FilterableBaseList"></see>
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> GetFilteredDataSource()
        {
            // The view builds the filtered items. This method only forwards to it.
            return View.GetDataSource<T>();
        }

        public IEnumerable<T> GetMergedDataSource()
        {
            return View.GetMergedLists<T>();
        }

        /// <summary>
        ///     Zwraca źródło danych <see cref="ClP_FilterableBaseList"></see> tj.
        ///     Wszystkie obiekty ze źródła danych spełniające warunek wyznaczony przez
        ///     filtr <see cref="ClP_FilterableBaseList.Filter"></see>
        /// </summary>
        /// <returns></returns>
        protected internal sealed override IEnumerable<object> GetDataSource()
        {
            return GetFilteredDataSource();
        }
    }
}
