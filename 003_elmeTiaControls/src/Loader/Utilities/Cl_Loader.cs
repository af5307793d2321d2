/*
 * Concrete loader that runs a delegate as its action, passing itself so the delegate can report
 * progress and text, and shows it in an I_LoaderView, by default a new Frm_Loader. After the
 * action finishes or fails, the worker closes the view, which lets Execute continue past
 * ShowLoader. Execute(string) sets the caption first and lets through only the
 * Cl_InLoaderException that wraps the worker's failure.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia.Controls.Loader.View;
using elmeTia.Utilities;
using elmeTia.Controls.Loader.Interface;

namespace elmeTia.Controls.Loader.Utilities
{
    public class Cl_Loader : Cl_BaseLoader
    {
        public Action<Cl_Loader> Method { get; private set; }

        public Cl_Loader(I_LoaderView vrpView, Cl_ProgramMessages vrpMessages, Action<Cl_Loader> vrpAction)
            : base(vrpMessages, vrpView)
        {
            Method = vrpAction;
        }
        protected override void ExecuteAction()
        {
            Method(this);
        }
        public Cl_Loader(Cl_ProgramMessages vrpMessages, Action<Cl_Loader> vrpAction)
            : this(new Frm_Loader(), vrpMessages, vrpAction)
        {
        }
        public Cl_Loader(Action<Cl_Loader> vrpAction)
            : this(new Frm_Loader(), null, vrpAction)
        {
        }

        public override void Execute()
        {
            Execute("Ładowanie...");
        }

        #region I_Loader Members
        
        public override void ChangeProgressText(string vrpText)
        {
            View.LoaderText = vrpText;
        }

        /// <summary>
        /// Closing here, on the worker thread after base.ThreadMethod has caught any failure, ends
        /// the view's modal display in every case.
        /// </summary>
        protected override void ThreadMethod()
        {
            base.ThreadMethod();
            CloseLoader();
        }

        #endregion

        public virtual void Execute(string vrpText)
        {
            try
            {
                ChangeProgressText(vrpText);
                base.Execute();
            }
            catch (Exception ex)
            {
                // base.Execute wraps ThrowedException as the inner exception, so only that wrapper
                // is rethrown; any other exception from ChangeProgressText or base.Execute is
                // swallowed.
                if (ThrowedException == ex.InnerException)
                {
                    throw;
                }
            }
        }

        public virtual void SetText(string vrpText)
        {
            View.LoaderText = vrpText;
        }

        /// <summary>
        /// A failed close is retried once; a second failure is not caught here.
        /// </summary>
        protected virtual void CloseLoader()
        {
            if (vrcView != null)
            {
                try
                {
                    View.CloseLoader();
                }
                catch
                {
                    View.CloseLoader();
                }
            }
        }

        public override bool CanInterrupt
        {
            get
            {
                return base.CanInterrupt;
            }
            set
            {
                base.CanInterrupt = value;

                // The taller size leaves room for the interrupt button, which sits below the
                // progress bar in Frm_Loader; 55 matches that form's default height.
                if (value)
                {
                    View.ChangeSize(new System.Drawing.Size(350, 78));
                }
                else
                {
                    View.ChangeSize(new System.Drawing.Size(350, 55));
                }
            }
        }

        #region I_Loader Members

        /// <summary>
        /// Null when the view does not implement I_LoaderView.
        /// </summary>
        private I_LoaderView View
        {
            get
            {
                return vrcView as I_LoaderView;
            }
        }

        #endregion

        #region I_Loader Members


        public override void Dispose()
        {
            vrcView.Dispose();

            base.Dispose();
        }

        #endregion
    }
}
