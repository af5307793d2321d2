/*
 * A DevExpress lookup editor for choosing a reporting period type, which keeps the resolved date
 * range, month and year next to the selected type id. The list of types and the period calculation
 * come from a ClP_PeriodEdit presenter, which writes its results back through the I_PeriodEdit
 * setters and PeriodDescription. A user choice goes through OnEditValueChanging, where the
 * presenter can refuse it, and ends in PeriodEditValueChanged. SetEditorValues and
 * RestoreControlData set IsBeingRestored so that stored values are applied without recalculation,
 * and GetControlData and RestoreControlData carry the state as five named XML elements.
 */
namespace elmeTia.Controls.PeriodEdit.View
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Entity;
    using FormManager.Interface;
    using Interface;
    using Presenter;
    using System.Windows.Forms;
    using Utilities;
    using elmeTia.Controls.Utilities;
    using System.Xml.Linq;

    /// <summary>
    /// EditValue holds only the type id as an int, or null; the dates, month and year live in
    /// private fields, so code reading EditValue must expect one of those two.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_PeriodEdit : LookUpEdit, I_PeriodEdit, I_PanelControlData
    {
        /// <summary>
        /// Registering the custom repository item once per type lets DevExpress resolve the name
        /// returned by EditorTypeName when the editor and its properties are created.
        /// </summary>
        static Cl_PeriodEdit()
        {
            Cl_PeriodEditProperties.Register();
        }

        public delegate void PeriodEditValueChangedEventHandler(object sender, PeriodEditValueChangedEventArgs e);

        /// <summary>
        /// The Selected* properties are read only in OnLoaded, so changing them after load does not
        /// alter the period; the date setters keep only the date part.
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Okresu czasu - zakres dolny. Służy wyłącznie do ustawiania daty w designerze.")]
        [DefaultValue("2014-01-01")]
        public DateTime SelectedDateFrom
        {
            get => vrcSelectedDateFrom.Date;
            set => vrcSelectedDateFrom = value.Date;
        }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Okresu czasu - zakres górny. Służy wyłącznie do ustawiania daty w designerze.")]
        [DefaultValue("2014-01-01")]
        public DateTime SelectedDateTo
        {
            get => vrcSelectedDateTo.Date;
            set => vrcSelectedDateTo = value.Date;
        }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Wybrany rok. Służy wyłącznie do ustawiania daty w designerze.")]
        [DefaultValue(2014)]
        public int SelectedYear { get; set; }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Wybrany miesiąc. Służy wyłącznie do ustawiania daty w designerze.")]
        [DefaultValue(E_Month.January)]
        public E_Month SelectedMonth { get; set; }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Typ okresu czasu. Służy wyłącznie do ustawiania daty w designerze.")]
        [DefaultValue(E_PeriodType.NotSelected)]
        public E_PeriodType SelectedPeriotType { get; set; }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description(
            "Zdarzenie wywoływane po zmianie wartości kontrolki: wybraniu wartości lub jej wyzerowaniu.")]
        public event PeriodEditValueChangedEventHandler PeriodEditValueChanged;

        /// <summary>
        /// Listeners receive only the type id and must read the dates from PeriodFrom, PeriodTo,
        /// Month and Year.
        /// </summary>
        private void RunPeriodEditValueChangedEvent(int? vrpEditValue)
        {
            PeriodEditValueChanged?.Invoke(this, new PeriodEditValueChangedEventArgs(vrpEditValue));
        }

        /// <summary>
        /// Month, year and type start at the values of their DefaultValue attributes, while the
        /// working period starts as today through tomorrow with the current month and year.
        /// </summary>
        public Cl_PeriodEdit()
        {
            InitializeComponent();
            vrcSelectedDateFrom = DateTime.Today;
            vrcSelectedDateTo = DateTime.Today.AddDays(1);
            SelectedMonth = E_Month.January;
            SelectedYear = 2014;
            SelectedPeriotType = E_PeriodType.NotSelected;
            vrcPeriodFrom = DateTime.Today;
            vrcPeriodTo = DateTime.Today.AddDays(1);
            vrcMonth = DateTime.Today.Month;
            vrcYear = DateTime.Today.Year;
            IsBeingRestored = false;
        }

        /// <summary>
        /// Outside the designer, this adds the hidden change-period button and, when the designer
        /// set a type other than NotSelected or CurrentFinancialYear, applies the designer values
        /// as if restoring them.
        /// </summary>
        protected override void OnLoaded()
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                CreateChangePeriodButton();

                if (SelectedPeriotType != E_PeriodType.NotSelected &&
                    SelectedPeriotType != E_PeriodType.CurrentFinancialYear)
                {
                    SetEditorValues(SelectedPeriotType, SelectedDateFrom, SelectedDateTo, (int)SelectedMonth,
                        SelectedYear);
                }
            }
        }

        internal virtual ClP_PeriodEdit CreatePresenter()
        {
            return new ClP_PeriodEdit(this);
        }

        public override string EditorTypeName => "PeriodEditProperties";

        /// <summary>
        /// The dates are stored first, so that for AnyMonth and AnyPeriod the presenter can build
        /// the description from them while IsBeingRestored keeps OnEditValueChanging from
        /// recalculating. The finally block clears the flag even if setting EditValue throws.
        /// </summary>
        public void SetEditorValues(E_PeriodType vrpType, DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth,
            int vrpYear)
        {
            try
            {
                vrcPeriodFrom = vrpPeriodFrom;
                vrcPeriodTo = vrpPeriodTo;
                vrcMonth = vrpMonth;
                vrcYear = vrpYear;

                switch (vrpType)
                {
                    // For example, restoring AnyMonth with month 3 and year 2020 keeps those
                    // values and only regenerates the row text through CreateDescription(3, 2020).
                    case E_PeriodType.AnyMonth:
                        IsBeingRestored = true;
                        EditValue = (int)vrpType;
                        vrcPresenter.CreateDescription(Month, Year);
                        break;
                    case E_PeriodType.AnyPeriod:
                        IsBeingRestored = true;
                        EditValue = (int)vrpType;
                        vrcPresenter.CreateDescription(PeriodFrom, PeriodTo);
                        break;
                    // IsBeingRestored stays false here, so the assignment is handled like a user
                    // choice, and CalculatePeriod can overwrite the dates just stored or cancel
                    // the change.
                    default:
                        EditValue = (int)vrpType;
                        break;
                }

                RunPeriodEditValueChangedEvent((int?)EditValue);
            }
            finally
            {
                IsBeingRestored = false;
            }
        }

        /// <summary>
        /// Explicit members, reachable only through I_PeriodEdit, let the presenter publish a
        /// computed range without changing EditValue or raising the event.
        /// </summary>
        void I_PeriodEdit.SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo)
        {
            vrcPeriodFrom = vrpPeriodFrom;
            vrcPeriodTo = vrpPeriodTo;
        }

        void I_PeriodEdit.SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear)
        {
            vrcPeriodFrom = vrpPeriodFrom;
            vrcPeriodTo = vrpPeriodTo;
            vrcMonth = vrpMonth;
            vrcYear = vrpYear;
        }

        /// <summary>
        /// In the designer nothing is created, so vrcPresenter and bsPeriodType stay null there.
        /// FillView runs only after bsPeriodType exists, because the PeriodTypeDataSource setter
        /// writes into it.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            if (!Cl_Utilities.IsInDesignMode())
            {
                vrcPresenter = CreatePresenter();
                bsPeriodType = new BindingSource();
                vrcPresenter.FillView();
                ((RepositoryItemLookUpEditBase)Properties).DataSource = bsPeriodType;
                ButtonPressed += Cl_PeriodEdit_ButtonPressed;
            }

            ResumeLayout(false);
        }

        /// <summary>
        /// The button starts hidden, and OnEditValueChanged shows it only while AnyPeriod or
        /// AnyMonth is selected. ChangeButtonVisibility finds it by its OK kind, not through this
        /// field.
        /// </summary>
        private void CreateChangePeriodButton()
        {
            vrcChangePeriodButton = new EditorButton
            {
                Kind = ButtonPredefines.OK,
                Caption = "Zmiana okresu",
                Visible = false
            };
            ((RepositoryItemButtonEdit)Properties).Buttons.Add(vrcChangePeriodButton);
        }

        /// <summary>
        /// Pressing the change-period button recalculates for the type already selected and raises
        /// the event only if the presenter accepts; EditValue itself does not change.
        /// </summary>
        private void Cl_PeriodEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.OK && vrcPresenter.CalculatePeriod((int)EditValue))
            {
                RunPeriodEditValueChangedEvent((int?)EditValue);
            }
        }

        /// <summary>
        /// Every non-null new value is kept in vrcNewValue, which PeriodDescription later uses to
        /// pick the list row. A user change is committed only when CalculatePeriod succeeds;
        /// otherwise it is cancelled, and vrcCanceled tells OnPopupClosed to skip its own
        /// recalculation once.
        /// </summary>
        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                if (e.NewValue != null)
                {
                    vrcNewValue = (int)e.NewValue;

                    if (!IsBeingRestored)
                    {
                        if (vrcPresenter.CalculatePeriod(vrcNewValue))
                        {
                            base.OnEditValueChanging(e);
                            // EditValue still holds the old value here, because the change event
                            // fires before the value is committed, so listeners receive the
                            // new type id from the change arguments.
                            RunPeriodEditValueChangedEvent(vrcNewValue);
                        }
                        else
                        {
                            e.Cancel = vrcCanceled = true;
                        }
                    }
                    else
                    {
                        base.OnEditValueChanging(e);
                    }
                }
                else
                {
                    // Clearing the control resets the period to the constructor defaults; for
                    // example, on day D PeriodFrom becomes D and PeriodTo becomes D plus one day.
                    vrcPeriodFrom = DateTime.Today;
                    vrcPeriodTo = DateTime.Today.AddDays(1);
                    vrcMonth = DateTime.Today.Month;
                    vrcYear = DateTime.Today.Year;
                    vrcNewValue = 0;

                    base.OnEditValueChanging(e);
                }
            }
            else
            {
                base.OnEditValueChanging(e);
            }
        }

        /// <summary>
        /// This runs after the commit, so EditValue already holds the new id when the button
        /// visibility is decided.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();

            if (EditValue != null)
            {
                if ((int)EditValue == (int)E_PeriodType.AnyPeriod || (int)EditValue == (int)E_PeriodType.AnyMonth)
                {
                    ChangeButtonVisibility(true);
                    return;
                }
            }

            ChangeButtonVisibility(false);

        }

        /// <summary>
        /// Stops at the first OK-kind button; CreateChangePeriodButton adds one of that kind.
        /// </summary>
        private void ChangeButtonVisibility(bool vrpIsVisible)
        {
            foreach (EditorButton vrlButton in ((RepositoryItemButtonEdit)Properties).Buttons)
            {
                if (vrlButton.Kind == ButtonPredefines.OK)
                {
                    vrlButton.Visible = vrpIsVisible;
                    return;
                }
            }
        }

        /// <summary>
        /// Closing the popup on the value it opened with triggers no change handler, so for
        /// AnyMonth and AnyPeriod this is where choosing the same entry again starts a new period
        /// calculation.
        /// </summary>
        protected override void OnPopupClosed(PopupCloseMode closeMode)
        {
            base.OnPopupClosed(closeMode);

            if (EditValue != null && (int)EditValue == vrcOldValue)
            {
                if ((int)EditValue == (int)E_PeriodType.AnyMonth || (int)EditValue == (int)E_PeriodType.AnyPeriod)
                {
                    // A refused change leaves EditValue on the old value, which then matches
                    // vrcOldValue, so the flag stops a second calculation right after the one just
                    // refused.
                    if (vrcCanceled)
                    {
                        vrcCanceled = false;
                        return;
                    }

                    // Dismissing the popup keeps the current period.
                    if (closeMode == PopupCloseMode.Cancel)
                    {
                        return;
                    }

                    if (vrcPresenter.CalculatePeriod((int)EditValue))
                    {
                        RunPeriodEditValueChangedEvent((int?)EditValue);
                    }
                }
            }
        }

        /// <summary>
        /// Records the id at opening, or 0 when empty, for OnPopupClosed to compare against.
        /// </summary>
        protected override void OnPopupShown()
        {
            base.OnPopupShown();

            if (EditValue != null)
            {
                vrcOldValue = (int)EditValue;
            }
            else
            {
                vrcOldValue = 0;
            }
        }

        /// <summary>
        /// Public so that code restoring values can suppress recalculation; SetEditorValues clears
        /// it on exit through its finally block.
        /// </summary>
        [Browsable(false)]
        public bool IsBeingRestored { get; set; }

        List<ClE_PeriodType> I_PeriodEdit.PeriodTypeDataSource
        {
            set => bsPeriodType.DataSource = value;
        }

        /// <summary>
        /// Row index is the id minus one, so type id 3 edits element 2; the list must be ordered by
        /// id starting at 1, and a change must have set vrcNewValue first. Refresh redraws the
        /// shown text.
        /// </summary>
        public string PeriodDescription
        {
            set
            {
                ((List<ClE_PeriodType>)bsPeriodType.DataSource)[vrcNewValue - 1].Description = value;
                Refresh();
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0, so an empty control reports type 0.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PeriodType => Convert.ToInt32(EditValue);

        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime PeriodFrom => vrcPeriodFrom;
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime PeriodTo => vrcPeriodTo;
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Month => vrcMonth;
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Year => vrcYear;

        /// <summary>
        /// vrpValue is the saved text of the elements from GetControlData, stored without a root
        /// as Cl_BindHelper stores it, so it is parsed inside one.
        /// </summary>
        public void RestoreControlData(string vrpValue)
        {
            XElement vrcXValue = XElement.Parse("<baseroot>" + vrpValue + "</baseroot>");
            RestoreControlData(vrcXValue);
        }

        /// <summary>
        /// All five elements must be present and parseable; the values go through SetEditorValues,
        /// which also raises PeriodEditValueChanged.
        /// </summary>
        public void RestoreControlData(XElement vrpValueElement)
        {
            SetEditorValues((E_PeriodType)Convert.ToInt32(vrpValueElement.Element("PeriodType").Value),
                Convert.ToDateTime(vrpValueElement.Element("PeriodFrom").Value),
                Convert.ToDateTime(vrpValueElement.Element("PeriodTo").Value),
                Convert.ToInt32(vrpValueElement.Element("Month").Value),
                Convert.ToInt32(vrpValueElement.Element("Year").Value));
        }

        /// <summary>
        /// Element names must match those read by RestoreControlData(XElement); the DateTime values
        /// are written in XML date format and read back with Convert.ToDateTime.
        /// </summary>
        public IEnumerable<XElement> GetControlData()
        {
            return new List<XElement>
            {
                new XElement("PeriodType", PeriodType),
                new XElement("PeriodFrom", PeriodFrom),
                new XElement("PeriodTo", PeriodTo),
                new XElement("Month", Month),
                new XElement("Year", Year)
            };
        }

        private DateTime vrcSelectedDateTo;
        private DateTime vrcSelectedDateFrom;
        private ClP_PeriodEdit vrcPresenter;
        private BindingSource bsPeriodType;
        /// <summary>
        /// The working period, set by SetEditorValues, by the presenter through I_PeriodEdit, or
        /// reset when the value is cleared.
        /// </summary>
        private DateTime vrcPeriodFrom;
        private DateTime vrcPeriodTo;
        private int vrcMonth;
        private int vrcYear;
        /// <summary>
        /// Last non-null type id seen in OnEditValueChanging; 0 after clearing.
        /// </summary>
        private int vrcNewValue;
        private int vrcOldValue;
        private EditorButton vrcChangePeriodButton;
        /// <summary>
        /// Set when a change is cancelled and cleared by OnPopupClosed when it skips the
        /// recalculation.
        /// </summary>
        private bool vrcCanceled;
    }

    public class PeriodEditValueChangedEventArgs : EventArgs
    {
        public PeriodEditValueChangedEventArgs(int? vrpEditValue)
        {
            EditValue = vrpEditValue;
        }

        public int? EditValue { get; private set; }
    }
}
