/*
 * Holds one saved grid layout record and writes it back to the database. It keeps default layout
 * bytes from construction, which it can restore into the view's grid control, and on saving it
 * copies the grid's current layout into the entity and stores it inside a SQL transaction. The
 * option setters are hooks that do nothing here and are meant to be overridden for a concrete grid
 * type. InitView throws here, so a subclass has to override it before it is used. GetCommon
 * returns null and LoadDataSources is empty.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using DevExpress.Utils.Serializing;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;
#endregion Using Directives

namespace elmeTia.Controls.ViewControl.Presenter
{
    public class ClP_View : ClP_EntityBaseFormGeneric<ClE_View>
    {
        /// <summary>
        /// Layout bytes handed to the constructor; RestoreDefault pushes them back into the grid
        /// control unchanged.
        /// </summary>
        private byte[] vrcDefaultData;

        #region Constructors
        public ClP_View(I_View vrpView, byte[] vrpDefaultData, ClE_View vrpEntity)
            : base(vrpView, vrpEntity)
        {
            vrcDefaultData = vrpDefaultData;
        }
        #endregion Constructors

        public virtual void InitView(ISupportXtraSerializer vrpOryginalView, byte[] vrpDataToLoad)
        {
            throw new NotImplementedException("Należy zaimplementować metodę InitView.");
        }

        protected override I_Common GetCommon()
        {
            return null;
        }

        public override void LoadDataSources()
        {
        }

        /// <summary>
        /// The grid control must implement I_ViewControl; otherwise the cast yields null and the
        /// call throws NullReferenceException.
        /// </summary>
        public virtual void RestoreDefault()
        {
            (this.View.GridControl as I_ViewControl).RestoreGridData(vrcDefaultData);
        }


        /// <summary>
        /// Pokazuje/ukrywa menu na stopce.
        /// </summary>
        /// <param name="vrpCheck">True - widoczne, false - niewidoczne.</param>
        public virtual void CheckFooterMenu(bool vrpCheck)
        {
        }

        public virtual void CheckColumnsAutoWidth(bool vrpCheck)
        {
        }

        public virtual void ShowFooter(bool vrpShow)
        {
        }

        public virtual void AllowColumnMoving(bool vrpAllow)
        {
        }

        public virtual void ShowAutoFilterRow(bool vrpShow)
        {
        }

        public virtual void AutoExpandAllRows(bool vrpExpand)
        {
        }

        public virtual void AllowSort(bool vrpAllowSort)
        {
        }

        public virtual void ShowColumnMenu(bool vrpShow)
        {
        }

        public virtual void ShowGroupPanel(bool vrpShow)
        {
        }

        public virtual void ShowGroupedColumns(bool vrpShow)
        {
        }

        protected virtual void FillDataSource()
        {

        }


        /// <summary>
        /// Saves only when the base check passes, and returns false otherwise. The grid layout is
        /// copied into Entity.Data before the connection opens, so the stored record matches the
        /// grid as it is at save time. A failure in ViewSave rolls back and is rethrown, so the
        /// method never returns false for a database error.
        /// </summary>
        protected internal override bool OnSaving()
        {
            bool result = false;
            if (base.OnSaving())
            {
                Entity.Data = (this.View.GridControl as I_ViewControl).GetGridData();
                var manager = new ClM_View(Cl_Connection.ConnectionString);
                using (SqlConnection connection = new SqlConnection(Cl_Connection.ConnectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        manager.ViewSave(Entity, transaction);
                        transaction.Commit();
                    }
                    catch
                    {
                        // Rollback comes before the rethrow so a failed save leaves no partial
                        // record, and the bare throw keeps the original stack trace.
                        if (transaction != null) transaction.Rollback();
                        throw;
                    }
                }                
                result = true;
            }
            return result;
        }        

        protected I_View View
        {
            // Null when the view given to the base class does not implement I_View, and then every
            // member that uses View throws.
            get { return this.vrcView as I_View; }
        }       
    }
}
