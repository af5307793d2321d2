/*
 * User control that extends UC_BaseList with presenter-driven filtering of MainBindingSource. It
 * keeps the full data as the "original" data source and shows a filtered copy. The
 * DataSourceChanged handler updates the original whenever the data source is set from outside.
 * Internal assignments turn vrcRememberDataSource off so filtered results never replace the
 * original. The ClP_FilterableBaseList<T> presenter's Filter selects the visible items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.View
{
    public partial class UC_FilterableBaseList : UC_BaseList
    {
        /// <summary>
        /// Full, unfiltered data that filtering starts from.
        /// </summary>
        private object vrcOryginalDataSource = null;

        /// <summary>
        /// Set to false around internal DataSource assignments, so the change handler does not take
        /// a filtered list as the new original.
        /// </summary>
        private bool vrcRememberDataSource = true;

        public UC_FilterableBaseList()
        {
            Init();
        }

        public UC_FilterableBaseList(I_Common vrpCommon) : base(vrpCommon)
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            // Skipped at design time. At run time the data source from InitializeComponent becomes
            // the first original.
            if (!Cl_Utilities.IsInDesignMode())
            {
                vrcOryginalDataSource = MainBindingSource.DataSource;
                MainBindingSource.DataSourceChanged += MainBindingSource_DataSourceChanged;
            }
        }

        private void MainBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // A Type assigned as DataSource, as designer-style binding does, is undone by
            // restoring the original. The reassignment fires this handler again with a non-Type
            // value.
            if (MainBindingSource.DataSource is Type)
            {
                MainBindingSource.DataSource = vrcOryginalDataSource;
                return;
            }
            if (MainBindingSource.DataSource != null &&
                vrcRememberDataSource)
            {
                vrcOryginalDataSource = MainBindingSource.DataSource;
            }
        }

        protected internal void SetDataSource<T>(ICollection<T> vrpDataSource)
            where T : class
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                // The first assignment is remembered as the new original. The second shows the
                // filtered result built from it.
                MainBindingSource.DataSource = vrpDataSource.ToList();
                MainBindingSource.DataSource = GetDataSource<T>();
            });
        }


        protected internal ICollection<T> GetDataSource<T>()
            where T : class
        {
            if (!DesignMode)
            {
                ICollection<T> vrlReturnCollection = null;
                // The result is captured from the UI-thread delegate. Design mode returns null.
                this.InvokeOnUiThreadIfRequired(() =>
                {
                    vrlReturnCollection = GetDataSourceAndMerge<T>();
                });
                return vrlReturnCollection;
            }
            return null;
        }

        private ICollection<T> GetDataSourceAndMerge<T>()
            where T : class
        {
            if (MainBindingSource.DataSource != null)
            {
                // A lazy sequence is made into a List, with remembering off, so later
                // ICollection<T> casts work.
                if (MainBindingSource.DataSource is IEnumerable<T> && !(MainBindingSource.DataSource is ICollection<T>))
                {
                    vrcRememberDataSource = false;
                    MainBindingSource.DataSource = (MainBindingSource.DataSource as IEnumerable<T>).ToList();
                    vrcRememberDataSource = true;
                }
                if (MainBindingSource.DataSource is HashSet<T> && !(MainBindingSource.DataSource is ICollection<T>))
                {
                    vrcRememberDataSource = false;
                    MainBindingSource.DataSource = (MainBindingSource.DataSource as HashSet<T>).ToList();
                    vrcRememberDataSource = true;
                }

                // The presenter's type argument must match T, or this throws before anything is
                // shown.
                if (!(PresenterBase is ClP_FilterableBaseList<T>))
                {
                    throw new ArgumentException("Prezenter musi dziedziczyć po ClP_FilterableBaseList");
                }
                var vrlPresenter = (ClP_FilterableBaseList<T>)PresenterBase;

                ICollection<T> vrlReturnList;
                if (vrlPresenter.Filter != null)
                {
                    if (MainBindingSource.DataSource == null)
                    {
                        throw new ArgumentException("DataSource jest nullem. Filtruj dane dopiero PO ich wczytaniu/podpięciu");
                    }
                    // Filtering runs on the merged list, so items hidden by an earlier filter can
                    // reappear when the filter changes.
                    vrlReturnList = GetMergedLists<T>().Where(e => vrlPresenter.Filter(e)).ToList();
                }
                else
                {
                    vrlReturnList = ((ICollection<T>)MainBindingSource.DataSource).ToList();
                }
                // The filtered list replaces the displayed data without becoming the original.
                vrcRememberDataSource = false;
                MainBindingSource.DataSource = vrlReturnList;
                vrcRememberDataSource = true;
                return vrlReturnList;
            }
            return null;
        }

        protected internal ICollection<T> GetMergedLists<T>()
            where T : class
        {
            // If the original is not a sequence of T, an empty list is returned and the filter
            // then shows nothing.
            if (vrcOryginalDataSource is List<T> || vrcOryginalDataSource is IEnumerable<T>)
            {
                ICollection<T> vrlNewItems;
                ICollection<T> vrlOryginalList;
                // When the original is an ICollection<T>, new items are added to that collection
                // itself. Otherwise both sides are copied first.
                if (vrcOryginalDataSource is ICollection<T>)
                {
                    vrlNewItems = (ICollection<T>)MainBindingSource.DataSource;
                    vrlOryginalList = (ICollection<T>)vrcOryginalDataSource;
                }
                else
                {
                    vrlNewItems = ((IEnumerable<T>)MainBindingSource.DataSource).ToList();
                    vrlOryginalList = ((IEnumerable<T>)vrcOryginalDataSource).ToList();
                }
                // Items are appended if the original does not already contain them by Equals. For
                // example, original [A,B,C] with displayed [A,D] merges to [A,B,C,D].
                foreach (var vrlTobeAdded in vrlNewItems.Where(o => !vrlOryginalList.Contains(o)))
                {
                    vrlOryginalList.Add(vrlTobeAdded);
                }
                return vrlOryginalList;
            }
            return new List<T>();
        }
    }
}
