using System;
using Shipping.Business;
using Shipping.Context;
using Shipping.Interface;

namespace Shipping.Presenter
{
    /// <summary>
    /// Presnter widoku listy użytkowniczych pól dokumentu.
    /// </summary>
    internal class ClP_DocumentsOwnFields : elmeTia.Controls.BaseForms.Presenter.ClP_BaseListGeneric<tb_dic_Value>
    {
        #region Fields

        /// <summary>
        /// Instancja obiektu do pobierania typów dokumentów.
        /// </summary>
        private ClM_Dictionary vrcDict;

        #endregion

        #region Constructor

        /// <summary>
        /// Inicjalizuje presenter.
        /// </summary>
        /// <param name="vrpView">Widok.</param>
        public ClP_DocumentsOwnFields(elmeTia.Controls.BaseForms.Interface.I_BaseList<tb_dic_Value> vrpView) :
            base(vrpView)
        {
            // The dictionary model is created once per presenter and reused by every data load,
            // which reads both the custom fields and the document types through it.
            vrcDict = new ClM_Dictionary();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Dodaj rekord.
        /// </summary>
        public override bool Add()
        {
            // Adding is not supported from this list; calling it throws, so the view must not
            // offer an add action.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Edytuj rekord.
        /// </summary>
        /// <param name="vrpChoosedObject">Zaznaczony obiekt.</param>
        public override bool Edit(tb_dic_Value vrpChoosedObject)
        {
            // Editing is not supported here and throws when called.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Załaduj źródło danych.
        /// </summary>
        protected override void LoadDataSource()
        {
            // Trzeba ustawić listę użytkowniczych pól dokumentu.
            (vrcView as I_DocumentOwnFields).OwnFields = vrcDict.GetDocumentOwnFields();
            // Ustaw słownik.
            vrcView.DataSource = vrcDict.GetDocumentTypes((vrcView as I_DocumentOwnFields).AdministrationDictionaryType);
        }

        /// <summary>
        /// Usuń rekord.
        /// </summary>
        /// <param name="vrpChoosedObject">Zaznaczony obiekt.</param>
        public override bool Remove(tb_dic_Value vrpChoosedObject)
        {
            // Removing is not supported here and throws when called.
            throw new NotImplementedException();
        }

        #endregion
    }
}
