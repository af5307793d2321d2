namespace elmeTia.Controls.BaseInstinctLookUp.Presenter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;

    using elmeTia.Controls.BaseInstinctLookUp.Interface;
    using elmeTia.Controls.BaseInstinctLookUp.Utilities;
    using elmeTia.Utilities;
    using elmeTia.Utilities.Log.ExceptionHandler;

    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// Klasa bazowa Presentera BaseInstinctLookUp
    /// </summary>
    /// <typeparam name="T">typ obiektu kontrolki</typeparam>
    /// <remarks>klasa nie jest modyfikowalna</remarks>
    public abstract class ClP_BaseInstinctLookUp<T> : IDisposable where T : class
    {
        /// <summary>
        /// Logger dziennika zdarzeń
        /// </summary>
        protected Cl_EventLogHandler vrcEventLogHandler;

        /// <summary>
        /// Lista background workerów
        /// </summary>
        private List<BackgroundWorker> vrcBWList;

        /// <summary>
        /// Lista kolumn
        /// </summary>
        private List<GridColumn> vrcColumns;

        /// <summary>
        /// Tekst, dla którego wyświetlono ostatnie wyniki
        /// </summary>
        private string vrcShownInputText;

        /// <summary>
        /// Interfejs widoku
        /// </summary>
        protected I_BaseInstinctLookUp<T> vrcView;

        /// <summary>
        /// Metoda pobierająca dane dla popup'a
        /// </summary>
        /// <param name="vrpEditorText">tekst wpisany do komponentu</param>
        /// <returns>lista danych dla popup'a</returns>
        protected abstract IEnumerable<T> LoadPopupListData(string vrpEditorText);

        /// <summary>
        /// Metoda pobierająca obiek dla zadanego id
        /// </summary>
        /// <param name="vrpId">identyfikator</param>
        /// <returns>obiekt dla zadanego w parametrze id</returns>
        protected abstract T LoadValue(int vrpId);

        /// <summary>
        /// Metoda zwracająca informację o identyfikatorze obiektu
        /// </summary>
        /// <returns>informacja o identyfikatorze obiektu</returns>
        public abstract PropertyInfo GetIdProperty();

        /// <summary>
        /// Metoda zwracająca informację o właściwości wyświetlanej jako tekst w polu
        /// </summary>
        /// <returns>informacja o właściwości wyświetlanej jako tekst w polu</returns>
        public abstract PropertyInfo GetDisplayProperty();

        /// <summary>
        /// Metoda dodawania nowej kolumny
        /// </summary>
        public abstract void AddColumns();

        /// <summary>
        /// Metoda otwierająca formatkę zawierającą dane
        /// </summary>
        /// <returns>identyfikator wybranego obiektu</returns>
        public abstract int? OpenFormList();

        /// <summary>
        /// Deklaracja konstruktora obiektu klasy ClP_BaseInstinctLookUp
        /// </summary>
        /// <param name="vrpView">interfejs widoku</param>
        public ClP_BaseInstinctLookUp(I_BaseInstinctLookUp<T> vrpView)
        {
            this.vrcView = vrpView;
            vrcEventLogHandler = new Cl_EventLogHandler(new elmeTia.Controls.Utilities.Cl_ProgramName());
            vrcBWList = new List<BackgroundWorker>();
            this.Common = null;
        }

        /// <summary>
        /// Metoda wykonujące BW
        /// </summary>
        public void LoadPopupListWithBW()
        {
            // Empty text starts no background load. A null EditorText still passes this check and
            // is handed on as the input.
            if (vrcView.EditorText != string.Empty)
            {
                LoadPopupListWithBW(vrcView.EditorText);
            }
        }

        /// <summary>
        /// Metoda przeciążona wykonująca BW
        /// </summary>
        /// <param name="vrpInput">tekst wprowadzony w polu edycyjnym</param>
        public void LoadPopupListWithBW(string vrpInput)
        {
            // The input text travels with the worker, so each run can later be checked against
            // what the user has typed by then.
            var vrlDataLoadingBWResults = new Cl_WorkerResults<T> { InputText = vrpInput };

            // A new worker is created for each request, so several loads can run at once and
            // finish in any order. All of them are kept in the list until Dispose.
            var vrlBW = new BackgroundWorker();
            vrlBW.DoWork += this.vrcBW_DoWork;
            vrlBW.RunWorkerCompleted += this.vrcLoadDataWorker_RunWorkerCompleted;
            vrlBW.RunWorkerAsync(vrlDataLoadingBWResults);
            vrcBWList.Add(vrlBW);
        }

        /// <summary>
        /// Metoda wczytująca wartość widoku i dostarczająca obiekt do widoku
        /// </summary>
        /// <param name="vrpId">wartość</param>
        /// <returns>obiekt z wartościami widoku</returns>
        internal T LoadSelectedValue(int vrpId)
        {
            // Clears the popup list before loading the single chosen record.
            vrcView.MainDataSource = null;
            return this.LoadValue(vrpId);
        }

        /// <summary>
        /// Metoda worker'a BW
        /// </summary>
        /// <param name="sender">obiekt wysyłający event</param>
        /// <param name="e">zdarzenie</param>
        private void vrcBW_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                (e.Argument as Cl_WorkerResults<T>).ResultsList = this.LoadPopupListData((e.Argument as Cl_WorkerResults<T>).InputText);
                // Result is set only on success. After an exception it stays null and the
                // completion handler leaves the popup as it was.
                e.Result = e.Argument;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed here, so RunWorkerCompleted never sees it in
                // e.Error.
                vrcEventLogHandler.WriteEventLog(ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Handler zakończenia pracy workera BW
        /// </summary>
        /// <param name="sender">obiekt wysyłający event</param>
        /// <param name="e">zdarzenie</param>
        private void vrcLoadDataWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The action is invoked directly, so it runs on the thread that raised
                // RunWorkerCompleted, which is the UI thread when the worker was started there.
                var vrlAction = (Action)(() =>
                {
                    if (e.Result != null)
                    {
                        // A null EditorText counts as empty here. Example: results for "ab" that
                        // arrive after the user typed "abc" are thrown away and the list is
                        // cleared unless results for "abc" are already shown; only the run
                        // matching the current text fills it.
                        if ((e.Result as Cl_WorkerResults<T>).InputText == (vrcView.EditorText ?? string.Empty))
                        {
                            vrcView.MainDataSource = (e.Result as Cl_WorkerResults<T>).ResultsList;
                            vrcShownInputText = (e.Result as Cl_WorkerResults<T>).InputText;
                        }
                        else if (vrcShownInputText != (vrcView.EditorText ?? string.Empty))
                        {
                            vrcView.MainDataSource = null;
                        }
                    }
                });
                vrlAction.Invoke();
            }
            catch (Exception ex)
            {
                vrcEventLogHandler.WriteEventLog(ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Metoda tworząca kolumny
        /// </summary>
        /// <returns>lista kolumn</returns>
        public IEnumerable<GridColumn> CreateColumns()
        {
            // Starts a fresh list so AddColumn, called from the derived AddColumns, has somewhere
            // to add. Calling AddColumn outside this method throws.
            vrcColumns = new List<GridColumn>();
            this.AddColumns();
            return vrcColumns;
        }

        /// <summary>
        /// Metoda zwracająca właściwość na podstawie <paramref name="selector"/>
        /// </summary>
        /// <param name="selector">właściwość int</param>
        /// <returns>właściwość</returns>
        protected PropertyInfo GetProperty(Expression<Func<T, int>> selector)
        {
            // Only a direct property access such as x => x.Id is accepted. Any other body throws
            // InvalidOperationException, and a field access gives null.
            Expression body = selector;
            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }
            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    return ((MemberExpression)body).Member as PropertyInfo;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Metoda zwracająca właściwość na podstawie <paramref name="selector"/>
        /// </summary>
        /// <param name="selector">właściwość string</param>
        /// <returns>właściwość</returns>
        protected PropertyInfo GetProperty(Expression<Func<T, string>> selector)
        {
            // Same rule as the int overload, for string properties.
            Expression body = selector;
            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }
            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    return ((MemberExpression)body).Member as PropertyInfo;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Metoda służąca do dodania nowej kolumny
        /// </summary>
        /// <param name="vrpCaption">opis kolumny</param>
        /// <param name="selector">metoda pobierająca właściwość</param>
        protected void AddColumn(string vrpCaption, Expression<Func<T, string>> selector)
        {
            if (vrcColumns == null)
            {
                // Raised when AddColumn is called before CreateColumns has set up the column list.
                throw new ArgumentException("Nie zainicjalizowano listy kolumn.");
            }

            PropertyInfo vrlProperty;
            Expression body = selector;
            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }
            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    // A field instead of a property gives null here, and reading Name on the next
                    // step then fails.
                    vrlProperty = ((MemberExpression)body).Member as PropertyInfo;
                    break;
                default:
                    throw new InvalidOperationException();
            }

            // The column binds to the data by property name, so renaming the property keeps the
            // grid in step with it.
            vrcColumns.Add(new GridColumn { Caption = vrpCaption, FieldName = vrlProperty.Name, Visible = true });
        }

        /// <summary>
        /// Metoda otwierająca okno wybierania wartości lookUp'a
        /// </summary>
        internal void OpenFormListBase()
        {
            // A null result means nothing was picked, and the current value is left unchanged.
            var vrlResult = this.OpenFormList();
            if (vrlResult != null)
            {
                vrcView.SelectValue((int)vrlResult);
            }
        }

        /// <summary>
        /// Właściwość zawierająca informacje o firmie, wykorzystywane w logach
        /// </summary>
        public I_Common Common { get; set; }

        /// <summary>
        /// Metoda wywoływana w momencie naciśnięcia przez użytkownika F2
        /// </summary>
        public virtual void F2KeyPressed()
        {
            this.OpenFormListBase();
        }

        /// <summary>
        /// Implementacja IDisposable
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Zwalnia pamięć poprzez zwolnienie elementów w momencie zamykania formy
        /// </summary>
        /// <param name="disposing">status zwolnienia</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposes only the columns from the last CreateColumns call. Both lists are set to
            // null afterwards, so a second Dispose does nothing.
            if (vrcColumns != null && vrcColumns.Count > 0)
            {
                foreach (GridColumn vrlColumn in vrcColumns)
                {
                    vrlColumn.Dispose();
                }

                vrcColumns = null;
            }

            if (vrcBWList != null && vrcBWList.Count > 0)
            {
                // Disposing a worker does not stop a DoWork that is still running; its completion
                // can still arrive later.
                foreach (BackgroundWorker vrlBW in vrcBWList)
                {
                    vrlBW.Dispose();
                }

                vrcBWList = null;
            }
        }
    }
}
