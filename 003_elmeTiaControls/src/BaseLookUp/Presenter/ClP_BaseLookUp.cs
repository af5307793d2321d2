/*
 * Holds, for one lookup of T, the property to display, the property used as the value and the null
 * text, plus an ordered list of popup columns. Derived presenters build that list with AddColumn,
 * usually from lambda selectors that GetProperty turns into properties. The view reads
 * DisplayMember, ValueMember and NullText when it is set up and takes the columns from Columns
 * later. Loading the data is left to the derived class through LoadDataSource.
 */
using elmeTia.Controls.BaseForms.Interface;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using DevExpress.Utils;

namespace elmeTia.Controls.BaseLookUp.Presenter
{
    public abstract class ClP_BaseLookUp<T> : IDisposable
    {
        protected I_BaseList<T> vrcView;

        private List<LookUpColumnInfo> vrcColumns = new List<LookUpColumnInfo>();

        public ClP_BaseLookUp(I_BaseList<T> vrpView)
        {
            vrcView = vrpView;
        }

        public abstract void LoadDataSource();

        protected internal abstract PropertyInfo DisplayMember { get; }

        protected internal abstract PropertyInfo ValueMember { get; }

        protected internal abstract string NullText { get; }

        protected void AddColumn(PropertyInfo vrpFieldName, string vrpCaption)
        {
            try
            {
                // A null vrpFieldName throws here and the empty catch swallows it, so no column is
                // added and the caller is not told.
                vrcColumns.Add(new LookUpColumnInfo(vrpFieldName.Name, vrpCaption, 37, FormatType.None, "",
                                           true, DevExpress.Utils.HorzAlignment.Near));
            }
            catch
            { }
        }

        protected void AddColumn<TValue>(Expression<Func<T, TValue>> vrpSelector, string vrpCaption)
        {
            PropertyInfo vrl_Property = GetProperty(vrpSelector);
            if (vrl_Property != null)
            {
                AddColumn(vrl_Property, vrpCaption);
            }
        }

        //Właściwość wykorzystywana tylko wewnątrz biblioteki elmeTia.Controls
        internal IEnumerable<LookUpColumnInfo> Columns
        {
            get { return vrcColumns; }
        }

        /// <summary>
        /// Example: x =&gt; x.Name yields the PropertyInfo of Name. A body that is not a member
        /// access, such as x =&gt; x.Id + 1, throws InvalidOperationException. A field access fails
        /// the PropertyInfo cast with InvalidCastException.
        /// </summary>
        protected PropertyInfo GetProperty<TValue>(Expression<Func<T, TValue>> selector)
        {
            Expression body = selector;
            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }
            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    return (PropertyInfo)((MemberExpression)body).Member;
                default:
                    throw new InvalidOperationException();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
