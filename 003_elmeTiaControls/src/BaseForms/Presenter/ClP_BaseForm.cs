/*
 * Base presenter for a form window. It keeps the view interface and restores and stores the window
 * size through a supervisor built from the subclass's common values. When the concrete presenter
 * also implements I_Blockable, it tries to take a session lock on the edited object while the form
 * is open. The lifecycle hooks run as OnFormStartLoad, OnFormEndLoad and OnFormClosed, and the
 * size supervisor exists only after the first of them. Before saving, CheckErrors has the error
 * provider validate, moves tab pages toward controls with errors or warnings, and may let the user
 * accept warnings.
 */
using elmeTia.Utilities;
using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.ViewForm.Utilities;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using DevExpress.XtraTab;
using elmeTia.Utilities.Session;
using elmeTia.Controls.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    /// Abstract because each subclass must supply GetCommon, and that value decides whether a size
    /// supervisor exists at all.
    /// </summary>
    public abstract class ClP_BaseForm : IDisposable
    {
        #region Protected members
        /// <summary>
        /// Interface zawierajacy metody Manipulujace kontrolkami okna reprezentowanego przez dana klase
        /// </summary>
        protected I_BaseForm vrcView;

        /// <summary>
        /// Set only in OnFormStartLoad from GetViewFormSupervisor. It stays null when GetCommon
        /// returns null, and then size loading and saving are skipped.
        /// </summary>
        private I_ViewFormSupervisor vrcViewFormInfo;
        #endregion

        #region Properties
        /// <summary>
        /// The constructor sets this to true. When it is false, OnFormStartLoad skips the lock
        /// attempt and OnFormClosed skips the release, so it must be set before the form starts
        /// loading.
        /// </summary>
        public bool CanBlockObject { get; set; }

        /// <summary>
        /// Set by AttachBlockade when the lock could not be taken. OnFormEndLoad reads it to block
        /// all controls once more at the end of loading.
        /// </summary>
        public bool IsBlockedByBlockade { get; protected set; }

        /// <summary>
        /// While this is null, CheckErrors returns false without validating, so saving is not
        /// stopped.
        /// </summary>
        public I_BaseErrorProvider<Control> ErrorProvider { get; internal set; }
        #endregion

        #region ** interface implementation **

        /// <summary>
        /// pobranie wspolnych wartosci reprezentowanego okna
        /// </summary>
        protected abstract I_Common GetCommon();

        /// <summary>
        /// Only stores the view and turns locking on; no supervisor or lock exists until
        /// OnFormStartLoad runs.
        /// </summary>
        public ClP_BaseForm(I_BaseForm vrpView)
        {
            vrcView = vrpView;
            CanBlockObject = true;
        }

        /// <summary>
        /// Metoda wywolywana przed pobraniem/zaladowaniem informacji do okna
        /// </summary>
        public virtual void BeforeLoadDataSource()
        {

        }

        /// <summary>
        /// Metoda wywolywana do uzupelnienia okna danymi
        /// </summary>
        public virtual void LoadDataSources() { }

        /// <summary>
        /// Metoda wywolywana po pobraniu/zalaodowaniu informacji do okna
        /// </summary>
        public virtual void AfterLoadDataSource()
        {

        }

        /// <summary>
        /// Runs only for sizeable views once a supervisor exists. The view is cast to
        /// I_ViewFormInfo inside the try, and any exception there is caught and ignored, so the
        /// form still opens.
        /// </summary>
        public virtual void LoadFormSize()
        {
            if (vrcView.IsSizeable && vrcViewFormInfo != null)
            {
                try
                {
                    vrcViewFormInfo.LoadFormSize((I_ViewFormInfo)vrcView);
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Counterpart of LoadFormSize, called from OnFormClosed, with the same conditions;
        /// failures are likewise ignored so closing goes on.
        /// </summary>
        public virtual void SaveFormSize()
        {
            if (vrcView.IsSizeable && vrcViewFormInfo != null)
            {
                try
                {
                    vrcViewFormInfo.SaveFormSize((I_ViewFormInfo)vrcView);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The supervisor is created first because LoadFormSize reads it. The lock attempt follows
        /// only when CanBlockObject is true.
        /// </summary>
        internal void OnFormStartLoad()
        {
            vrcViewFormInfo = GetViewFormSupervisor();

            LoadFormSize();

            if (CanBlockObject)
                AttachBlockade();
        }

        /// <summary>
        /// AttachBlockade ran at the start of loading, so the blocked state is applied again here
        /// at the end.
        /// </summary>
        internal void OnFormEndLoad()
        {
            if (IsBlockedByBlockade)
                vrcView.BlockAllControls();
        }

        /// <summary>
        /// The size is saved before the lock is released. The release runs whenever CanBlockObject
        /// is true, matching the attach step in OnFormStartLoad.
        /// </summary>
        internal void OnFormClosed()
        {
            SaveFormSize();

            if (CanBlockObject)
                ReleaseBlockade();
        }

        /// <summary>
        /// Does anything only when the concrete presenter also implements I_Blockable. For other
        /// presenters IsBlockedByBlockade is left untouched.
        /// </summary>
        protected virtual void AttachBlockade()
        {
            I_Blockable vlBlockable = this as I_Blockable;

            if (vlBlockable != null)
            {
                IsBlockedByBlockade = false;
                // Tooltip text: the exception's FormattedMessage for a Cl_ObjectBlockedException,
                // or a fixed message for any other failure.
                string vlBlockUserName = string.Empty;

                // A zero id or a zero type skips the session call entirely; for example, ObjectId
                // 0 with any type leaves the form editable.
                if (vlBlockable.ObjectId != 0 && vlBlockable.ObjectType != 0)
                {
                    try
                    {
                        vlBlockable.GetSession().BlockObject(vlBlockable.ObjectId, vlBlockable.ObjectType);
                    }
                    catch (Cl_ObjectBlockedException vlEx)
                    {
                        IsBlockedByBlockade = true;
                        vlBlockUserName = vlEx.FormattedMessage;
                    }
                    catch
                    {
                        IsBlockedByBlockade = true;
                        vlBlockUserName = "Nie udało się założyć blokady.";
                    }

                    // A failed lock leaves the form read-only: all controls are blocked, only the
                    // close button is offered, and a tooltip titled with the lock caption shows
                    // the reason.
                    if (IsBlockedByBlockade)
                    {
                        vrcView.BlockAllControls();
                        vrcView.ChangeButtonsMode(E_ButtonsMode.CloseOnly);
                        vrcView.ShowToolTip(vlBlockUserName, "Blokada");
                    }
                }
            }
        }

        /// <summary>
        /// No exception is caught here, so a failure from UnblockObject reaches the caller of
        /// OnFormClosed.
        /// </summary>
        protected virtual void ReleaseBlockade()
        {
            I_Blockable vlBlockable = this as I_Blockable;

            if (vlBlockable != null)
            {
                vlBlockable.GetSession().UnblockObject(vlBlockable.ObjectId, vlBlockable.ObjectType);
            }
        }

        /// <summary>
        /// Returns null when GetCommon gives null, which turns size handling off. Otherwise the
        /// supervisor is keyed by a unique name that Cl_GridHelper derives from the view taken as a
        /// Control.
        /// </summary>
        public virtual I_ViewFormSupervisor GetViewFormSupervisor()
        {
            I_Common vlCommon = GetCommon();

            if (vlCommon != null)
            {
                return new Cl_ViewFormSupervisor(vlCommon, new Cl_GridHelper().GetUniqueName(vrcView as Control));
            }

            return null;
        }

        /// <summary>
        /// Override and return false to keep the window open; the base always allows closing.
        /// </summary>
        protected internal virtual bool OnClosing()
        {
            return true;
        }

        protected internal virtual void OnClosed()
        {
        }

        /// <summary>
        /// Override and return false to stop a save; the base always allows it.
        /// </summary>
        protected internal virtual bool OnSaving()
        {
            return true;
        }

        protected internal virtual void Save() { }

        /// <summary>
        /// Depth-first walk of the control tree. It returns true as soon as a control or any of its
        /// descendants is in the error provider's list of controls with errors; an empty collection
        /// gives false.
        /// </summary>
        protected internal virtual bool HasControlsError(Control.ControlCollection vrpControlCollection)
        {
            foreach (Control vlControl in vrpControlCollection)
            {
                if (ErrorProvider.GetAllControlsWithErrors().Any(c => c == vlControl) || (vlControl.HasChildren && HasControlsError(vlControl.Controls)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same walk as HasControlsError, but against the provider's list of controls with
        /// warnings.
        /// </summary>
        protected internal virtual bool HasControlsWarning(Control.ControlCollection vrpControlCollection)
        {
            foreach (Control vlControl in vrpControlCollection)
            {
                if (ErrorProvider.GetAllControlsWithWarnings().Any(c => c == vlControl) || (vlControl.HasChildren && HasControlsWarning(vlControl.Controls)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Walks the whole tree and handles each XtraTabControl it meets, then recurses into every
        /// control's children, so tab controls nested inside pages are handled too.
        /// </summary>
        protected internal virtual void SwitchTabPageOnError(Control.ControlCollection vrpControlCollection)
        {
            foreach (Control vlControl in vrpControlCollection)
            {
                if (vlControl is XtraTabControl)
                {
                    // A tab control without a visible and enabled page keeps its selection, but
                    // its children are still walked.
                    if ((vlControl as XtraTabControl).TabPages.Any(t => t.PageVisible && t.PageEnabled))
                    {
                        (vlControl as XtraTabControl).SelectedTabPage = (vlControl as XtraTabControl).TabPages.First(t => t.PageVisible && t.PageEnabled);

                        bool vlIsErrorSet = HasControlsError(((vlControl as XtraTabControl).SelectedTabPage as Control).Controls);

                        // The first selectable page stays selected only if it has both an error
                        // and a warning. Otherwise pages are scanned in order: the first with an
                        // error is selected, or, if none has one, the first with a warning. If
                        // neither is found, the first selectable page remains.
                        if (vlIsErrorSet == false || HasControlsWarning(((vlControl as XtraTabControl).SelectedTabPage as Control).Controls) == false)
                        {
                            foreach (var vlPage in (vlControl as XtraTabControl).TabPages)
                            {
                                if (HasControlsError(vlPage.Controls))
                                {
                                    (vlControl as XtraTabControl).SelectedTabPage = vlPage;
                                    vlIsErrorSet = true;
                                    break;
                                }
                            }

                            if (vlIsErrorSet == false)
                            {
                                foreach (var vlPage in (vlControl as XtraTabControl).TabPages)
                                {
                                    if (HasControlsWarning(vlPage.Controls))
                                    {
                                        (vlControl as XtraTabControl).SelectedTabPage = vlPage;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                if (vlControl.HasChildren)
                    SwitchTabPageOnError(vlControl.Controls);
            }
        }

        /// <summary>
        /// Returns true when saving should stop. A reported problem first moves tab pages so the
        /// faulty controls are visible.
        /// </summary>
        protected internal virtual bool CheckErrors(Control.ControlCollection vrpControls)
        {
            if (ErrorProvider != null)
            {
                bool vlHadConstraintException = ErrorProvider.CheckErrors();

                if (vlHadConstraintException)
                {
                    SwitchTabPageOnError(vrpControls);
                }

                // The question is asked only when validation failed but no control has an error,
                // meaning warnings only. Answering yes turns the result to false so the save goes
                // ahead.
                if(vlHadConstraintException && ErrorProvider.GetAllControlsWithErrors().Any() == false && Cl_Message.Messages.Question("Zapisać pomimo ostrzeżeń?", E_WhitespaceCharacterType.None))
                {
                    vlHadConstraintException = false;
                }

                return vlHadConstraintException;
            }
            return false;
        }

        /// <summary>
        /// Default text for a successful save; subclasses can override it with their own wording.
        /// </summary>
        protected virtual string GetSavedMessage()
        {
            return "Poprawnie zapisano.";
        }

        public virtual void ChangeButtonsMode(E_ButtonsMode vrpMode)
        {
            vrcView.ChangeButtonsMode(vrpMode);
        }

        public virtual E_DialogResult ShowWindowDialog()
        {
            return vrcView.ShowDialogWindow();
        }

        public virtual void CloseDialogWindow()
        {
            vrcView.CloseDialogWindow();
        }

        #region IDisposable
        /// <summary>
        /// Dispose(true) also disposes the view, and finalization is then suppressed because
        /// nothing is left for the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected virtual void Dispose(bool vrpDisposing)
        {
            // The view is disposed only on an explicit Dispose. The finalizer path,
            // Dispose(false), does not touch other managed objects.
            if (vrpDisposing)
            {
                vrcView.Dispose();
            }
        }

        /// <summary>
        /// Destruktor
        /// </summary>
        ~ClP_BaseForm()
        {
            Dispose(false);
        }
        #endregion
        #endregion
    }
}
