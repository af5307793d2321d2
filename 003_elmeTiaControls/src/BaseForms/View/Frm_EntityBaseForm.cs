/*
 * Edits one entity held by a ClP_EntityBaseForm presenter, copying values between the entity and
 * the form's controls. On load a presenter is created if none exists. After the data source loads,
 * Bind supplies an optional binder, entity values go to the controls and InitControlsAfterFill
 * runs, all while IsLoading is true. On save, control values go back to the entity and, unless
 * ReturnObject is set, the presenter persists it, optionally behind a Cl_Loader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.Utilities;
using DevExpress.Utils.WXPaint;
using elmeTia.Controls.Loader.Utilities;

namespace elmeTia.Controls.BaseForms.View
{
    public class Frm_EntityBaseForm : Frm_BaseForm, I_EntityBaseForm
    {
        private bool vrcReturnObject;
        private I_Binder<Control> vrcBinder;
        private System.ComponentModel.IContainer components;

        protected Frm_EntityBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is created lazily and never in the designer, so the base load runs with
        /// one set.
        /// </summary>
        protected override void OnFormLoad()
        {
            if(!DesignMode)
            {
                if(PresenterBase == null)
                {
                    base.PresenterBase = CreatePresenter();
                }

                base.OnFormLoad();
            }
        }

        /// <summary>
        /// Keeps IsLoading true while the controls are filled, after DoEvents lets pending UI
        /// messages run; any failure becomes a warning, and IsLoading is reset afterwards.
        /// </summary>
        protected override void AfterLoadDataSource()
        {
            base.AfterLoadDataSource();
            IsLoading = true;
            Application.DoEvents();
            try
            {
                vrcBinder = Bind();
                RewriteValuesFromEntityToControls();            
                InitControlsAfterFill();
            }
            catch(Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
            IsLoading = false;
        }

        protected virtual void InitControlsAfterFill()
        {

        }

        /// <summary>
        /// The default is no binder, which leaves all copying to the presenter's rewrite methods.
        /// </summary>
        protected virtual I_Binder<Control> Bind()
        {
            return null;
        }        

        /// <summary>
        /// Saving continues only when CheckErrors returns false for the form's controls; otherwise
        /// it returns false without touching the entity.
        /// </summary>
        protected override bool OnSaving()
        {
            if(!vrcPresenter.CheckErrors(this.Controls))
            {
                this.RewriteValuesFromControlsToEntity();

                // With ReturnObject set, the filled entity is left for the caller and true is
                // returned without calling the presenter's OnSaving.
                if(!vrcReturnObject)
                {
                    try
                    {
                        var action = new Action<Cl_Loader>((l) =>
                        {
                            this.PresenterBase.OnSaving();
                        });

                        // Threading-problem detection is off only while the save runs and is
                        // switched back in finally, on success or failure.
                        DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                        if(UseLoader)
                        {
                            using(var loader = new Cl_Loader(action))
                            {
                                loader.Execute("Zapis obiektu");
                            }
                        }
                        else
                        {
                            // Without a loader the action runs inline and receives null as the
                            // loader argument.
                            action(null);
                        }
                        return true;
                    }
                    catch(Exception e)
                    {
                        // A failure is shown as a warning and reported to the caller as false.
                        Cl_Message.Messages.Warning(e.Message);
                        return false;
                    }
                    finally
                    {
                        DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = false;
                    }
                }

                return true;
            }

            return false;

        }

        /// <summary>
        /// Binder values reach the entity first and the presenter's own copy runs after them, so
        /// the presenter writes last.
        /// </summary>
        protected virtual void RewriteValuesFromControlsToEntity()
        {
            if(vrcBinder != null)
            {
                vrcBinder.ConnectControlValuesToEntity(PresenterBase.Entity);
            }

            PresenterBase.RewriteValuesFromControlsToEntity();
        }

        protected virtual void RewriteValuesFromEntityToControls()
        {            
            if(vrcBinder != null)
            {
                vrcBinder.ConnectEntityValuesToControl(PresenterBase.Entity);
            }

            PresenterBase.RewriteValuesFromEntityToControls();
        }

        /// <summary>
        /// Any assignment, true or false, switches the buttons to OkAndCancel.
        /// </summary>
        public bool ReturnObject
        {
            get
            {
                return vrcReturnObject;
            }
            set
            {
                vrcReturnObject = value;
                ChangeButtonsMode(E_ButtonsMode.OkAndCancel);
            }
        }

        /// <summary>
        /// Hides the base property with a typed view; reads return null if the base presenter is
        /// not a ClP_EntityBaseForm.
        /// </summary>
        public new ClP_EntityBaseForm PresenterBase
        {
            get { return base.PresenterBase as ClP_EntityBaseForm; }
            set { base.PresenterBase = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_EntityBaseForm";
        }

        /// <summary>
        /// Explicit I_ViewFormInfo member mapped straight onto the form's Size.
        /// </summary>
        System.Drawing.Size I_ViewFormInfo.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }
    }
}
