/*
 * A DevExpress lookup editor for objects of T whose settings and data come from a presenter that
 * the derived class supplies. The constructor creates the presenter, adds a dropdown button and a
 * clear button, binds the editor to a private BindingSource and copies the display, value and
 * null-text settings from the presenter. When the control is first created, LoadData moves the
 * presenter's columns into the editor and asks the presenter to load data, once only. Items
 * assigned through DataSource land in the BindingSource that the editor shows. The selection is
 * read back by comparing the value member with EditValue as integers.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseLookUp.Presenter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using System.Linq.Expressions;

namespace elmeTia.Controls.BaseLookUp.View
{
    [ToolboxItem(true)]
    public abstract partial class Cl_BaseLookUpEdit<T> : LookUpEdit, I_DefaultValue, I_BaseList<T>
    {
        protected ClP_BaseLookUp<T> vrcPresenter;
        private BindingSource vrcBindingSource = new BindingSource();
        private bool vrcIsDataLoaded = false;
        private bool vrcFirstTimeEditValChanging = true;

        public Cl_BaseLookUpEdit()
        {
            Initialize();
        }

        private void Initialize()
        {
            // CreatePresenter runs inside the base constructor, before any constructor body of the
            // derived class, so it can't rely on fields those bodies set.
            vrcPresenter = CreatePresenter();

            Properties.Buttons.Clear();
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete, "Usuń", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), null,
                                                     "", null, null, true));
            Properties.DataSource = vrcBindingSource;
            // If the presenter returns null for a member, the NullReferenceException is swallowed
            // and the rest of this block is skipped. For example, a null ValueMember leaves
            // DisplayMember set but ValueMember and NullText unset.
            try
            {
                Properties.DisplayMember = vrcPresenter.DisplayMember.Name;
                Properties.ValueMember = vrcPresenter.ValueMember.Name;
                Properties.NullText = vrcPresenter.NullText;
            }
            catch { }

            this.Size = new System.Drawing.Size(139, 20);
        }

        protected abstract ClP_BaseLookUp<T> CreatePresenter();

        /// <summary>
        /// Metoda zwraca ostatńi zaznaczony obiekt
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual T SelectedObject
        {
            get
            {
                // Both sides go through Convert.ToInt32, so the value member must convert to int.
                // A null EditValue converts to 0 and matches an item whose value is 0. No match
                // gives default(T), more than one match throws, and a null DataSource throws
                // ArgumentNullException.
                return this.DataSource.SingleOrDefault(e => Convert.ToInt32(vrcPresenter.ValueMember.GetValue(e, null)) == Convert.ToInt32(this.EditValue));
            }
        }

        /// <summary>
        /// Obiekty edytowane
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<T> DataSource
        {
            get
            {
                // Gives null when the BindingSource holds something other than an IList<T>, for
                // example a HashSet<T> assigned through the setter.
                return vrcBindingSource.DataSource as IList<T>;
            }
            set
            {
                vrcBindingSource.DataSource = value;
            }
        }

        protected override void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // Clearing EditValue before the base call is what makes the Delete button empty the
            // selection.
            if (buttonInfo.Button.Kind == ButtonPredefines.Delete)
                this.EditValue = null;

            base.OnPressButton(buttonInfo);
        }

        /// <summary>
        /// Metoda zwraca wszystkie wczytane opcje, nie tylko te które sa obecnie wyświetlane (z filtrem)
        /// </summary>
        /// <returns></returns>
        public ICollection<T> GetAllEntities()
        {
            return this.DataSource;
        }

        public void LoadData()
        {
            if (!vrcIsDataLoaded)
            {
                // The cast works because Columns hands out the presenter's own list, so removing
                // items here empties the presenter's list too.
                List<LookUpColumnInfo> vrl_Columns = (List<LookUpColumnInfo>)vrcPresenter.Columns;
                // The decrement and increment cancel out, so i stays 0. Each pass takes the first
                // pending column, adds it unless a column with the same field name already exists,
                // and then removes it. The loop ends when the list is empty. The tooltip ends up
                // as the caption of the last column added.
                for(int i = 0; i < System.Linq.Enumerable.Count(vrcPresenter.Columns); i--, i++)
                {
                    bool exsits = false;
                    foreach (LookUpColumnInfo col in Properties.Columns)
                    {
                        if (col.FieldName == vrl_Columns[i].FieldName)
                        {
                            exsits = true;
                            break;
                        }
                    }

                    if (!exsits)
                    {
                        Properties.Columns.Add(vrl_Columns[i]);
                        this.ToolTip = vrl_Columns[i].Caption;
                    }

                    vrl_Columns.RemoveAt(i);
                }

                // Loading is skipped in the designer. A failed load is swallowed but still marks
                // the data as loaded, so LoadData won't try again; RefreshDataSource can.
                if (!this.DesignMode && vrcPresenter != null)
                {
                    try
                    {
                        vrcPresenter.LoadDataSource();
                    }
                    catch { }
                }

                vrcIsDataLoaded = true;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            LoadData();
        }

        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);

            //jeżeli danych nie załadowano, to edit value nie jest inicjalizowana przez dane w datasource
            if (vrcFirstTimeEditValChanging)
            {
                // Only the very first change is checked, whatever its value. A first change to
                // null is cancelled, while any later change to null goes through.
                vrcFirstTimeEditValChanging = false;
                if (e.NewValue == null)
                    e.Cancel = true;
            }
        }

        public virtual void SetDefaultValue()
        {
            // This acts only when exactly one item exists, so a single option is preselected.
            // SetFirstValue below picks the first item of any non-empty list.
            if (this.DataSource != null && this.DataSource.Count == 1)
                this.EditValue = vrcPresenter.ValueMember.GetValue(this.DataSource.First(), null);           
        }
        public virtual void SetFirstValue()
        {
             if (this.DataSource != null && this.DataSource.Any())
                this.EditValue = vrcPresenter.ValueMember.GetValue(this.DataSource.First(), null);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsBlocked
        {
            get { return !this.Enabled; }
        }

        public object GetCurrentObject()
        {
            // This editor always returns null here; SelectedObject gives the chosen item.
            return null;
        }

        /// <summary>
        /// The presenter loads the lookup's data itself.
        /// </summary>
        bool I_BaseList<T>.LoadDataSource
        {
            get { return true; }
        }

        void I_BaseList<T>.SetCurrentObject<T0, TValue>(T0 vrpObject, Expression<Func<T0, TValue>> selector)
        {
        }

        /// <summary>
        /// Metoda wywołuje metodę LoadDataSource() presenter'a, wykorzystywaną do odświeżenia danych w presenterze
        /// </summary>
        public void RefreshDataSource()
        {
            // Unlike LoadData, this call has no loaded flag, no design-mode check and no catch. It
            // runs every time, and its exceptions reach the caller.
            vrcPresenter.LoadDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter is disposed before the base control releases its own resources.
            if (vrcPresenter != null)
                vrcPresenter.Dispose();

            base.Dispose(disposing);
        }
    }
}
