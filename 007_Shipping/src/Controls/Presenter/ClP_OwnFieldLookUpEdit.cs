/*
 * Fills the own-field lookup from the model. It reads the object type and own-field type from its
 * view and fetches the matching fields. Only each field's Id and Name are copied into new
 * ClE_ExtendedOwnField entries, and that list becomes the view's data source.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Presenter;
using Shipping.Context;
using Shipping.Controls.Interface;
using Shipping.Model;
using Shipping.OwnField.Enum;
using System.Collections.Generic;

namespace Shipping.Controls.Presenter
{
    /// <summary>
    /// Klasa kontrolera
    /// </summary>
    internal class ClP_OwnFieldLookUpEdit : ClP_ExtendedOwnFieldLookUpEdit
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpView"></param>
        public ClP_OwnFieldLookUpEdit(I_OwnFieldLookUpEdit vrpView): base(vrpView)
        {
        }

        /// <summary>
        /// Metoda ładująca danych
        /// </summary>
        public override void LoadDataSource()
        {
            // A new list is built on every call, so a reload replaces the previous source instead
            // of appending to it. If no fields match, the list is empty.
            List<ClE_ExtendedOwnField> vrcDataSource = new List<ClE_ExtendedOwnField>();

            foreach (ClE_OwnFieldData lvcOwnField in Cl_Model.Instance.OwnFieldGet((int)this.View.ObjectType, (int)this.View.OwnFieldType))
            {
                vrcDataSource.Add(new ClE_ExtendedOwnField()
                {
                    Id = lvcOwnField.Id,
                    Name = lvcOwnField.Name
                });
            }

            vrcView.DataSource = vrcDataSource;
        }

        /// <summary>
        /// Widok
        /// </summary>
        private I_OwnFieldLookUpEdit View
        {
            // The constructor only accepts an I_OwnFieldLookUpEdit and passes it to the base; for
            // any other view this cast yields null.
            get { return vrcView as I_OwnFieldLookUpEdit; }
        }
    }
}
