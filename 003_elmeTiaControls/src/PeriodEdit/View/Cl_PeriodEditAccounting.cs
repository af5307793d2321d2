/*
 * A second lookup editor for period types, paired with a ClP_PeriodEditAccounting presenter that
 * also supplies a financial-year list through DataSourceAccounting. Like Cl_PeriodEdit, it stores
 * the resolved range, month and year next to the type id. It lets the presenter refuse a choice in
 * OnEditValueChanging and saves or restores state as five named XML elements. It differs in
 * raising no value-changed event, having no change-period button and taking the type as a plain
 * int. It also creates its presenter in the constructor but fills the list only on load.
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
    using elmeTia.Controls.PeriodEdit.Presenter;
    using System.Windows.Forms;
    using Utilities;
    using System.Xml.Linq;

    [ToolboxItem(true)]
    public class Cl_PeriodEditAccounting : LookUpEdit, I_PeriodEditAccounting, I_PanelControlData
    {
        /// <summary>
        /// Registered once per type, so that the name from EditorTypeName resolves to the
        /// accounting properties item.
        /// </summary>
        static Cl_PeriodEditAccounting()
        {
            Cl_PeriodEditAccountingProperties.Register();
        }

        /// <summary>
        /// The presenter and both binding sources are created here, also in the designer, before
        /// OnLoaded fills the list; the working period starts as today through tomorrow.
        /// </summary>
        public Cl_PeriodEditAccounting()
        {
            vrcPresenter = new ClP_PeriodEditAccounting(this);
            bsPeriodType = new BindingSource();
            bsFinancialYear = new BindingSource();
            vrcPeriodFrom = DateTime.Today;
            vrcPeriodTo = DateTime.Today.AddDays(1);
            vrcMonth = DateTime.Today.Month;
            vrcYear = DateTime.Today.Year;
            IsBeingRestored = false;
        }

        /// <summary>
        /// The type list is filled on load rather than in the constructor, after the base editor
        /// has finished its own loading.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            InitializeComponent();
        }

        public override string EditorTypeName => "PeriodEditAccountingProperties";

        /// <summary>
        /// AnyMonth and AnyPeriod set IsBeingRestored, so OnEditValueChanging skips CalculatePeriod
        /// and the presenter only rebuilds the description from the stored values. Any other int
        /// goes through CalculatePeriod, and no event follows in either case.
        /// </summary>
        public void SetEditorValues(int vrpType, DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear)
        {
            try
            {
                vrcPeriodFrom = vrpPeriodFrom;
                vrcPeriodTo = vrpPeriodTo;
                vrcMonth = vrpMonth;
                vrcYear = vrpYear;

                switch (vrpType)
                {
                    case (int)E_PeriodType.AnyMonth:
                        IsBeingRestored = true;
                        EditValue = vrpType;
                        vrcPresenter.CreateDescription(Month, Year);
                        break;
                    // For example, AnyPeriod restored with 1 March to 31 March keeps those two
                    // dates and passes them to CreateDescription.
                    case (int)E_PeriodType.AnyPeriod:
                        IsBeingRestored = true;
                        EditValue = vrpType;
                        vrcPresenter.CreateDescription(PeriodFrom, PeriodTo);
                        break;
                    default:
                        EditValue = vrpType;
                        break;
                }    
            }
            finally
            {
                IsBeingRestored = false;
            }
        }

        /// <summary>
        /// Explicit members through which the presenter writes a computed range, leaving EditValue
        /// unchanged.
        /// </summary>
        void I_PeriodEditAccounting.SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo)
        {
            vrcPeriodFrom = vrpPeriodFrom;
            vrcPeriodTo = vrpPeriodTo;
        }

        void I_PeriodEditAccounting.SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear)
        {
            vrcPeriodFrom = vrpPeriodFrom;
            vrcPeriodTo = vrpPeriodTo;
            vrcMonth = vrpMonth;
            vrcYear = vrpYear;
        }

        /// <summary>
        /// The presenter fills the list first; bsPeriodType then becomes the lookup data source.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            vrcPresenter.FillView();
            ((RepositoryItemLookUpEditBase) Properties).DataSource = bsPeriodType;
            ResumeLayout(false);
        }

        /// <summary>
        /// When CalculatePeriod refuses, the change is cancelled and the old value stays. No flag
        /// is kept, so closing the popup on that same AnyMonth or AnyPeriod value can call
        /// CalculatePeriod again.
        /// </summary>
        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                vrcNewValue = (int) e.NewValue;

                if(!IsBeingRestored)
                {
                    if (vrcPresenter.CalculatePeriod(vrcNewValue))
                    {
                        base.OnEditValueChanging(e);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    base.OnEditValueChanging(e);
                }
            }
            else
            {
                // Clearing resets the period to today through tomorrow and sets vrcNewValue to 0.
                vrcPeriodFrom = DateTime.Today;
                vrcPeriodTo = DateTime.Today.AddDays(1);
                vrcMonth = DateTime.Today.Month;
                vrcYear = DateTime.Today.Year;
                vrcNewValue = 0;

                base.OnEditValueChanging(e);
            }
        }

        /// <summary>
        /// For AnyMonth or AnyPeriod, closing on the value the popup opened with recalculates here,
        /// also when the popup was dismissed, since closeMode is not checked; the result is not
        /// used.
        /// </summary>
        protected override void OnPopupClosed(PopupCloseMode closeMode)
        {
            base.OnPopupClosed(closeMode);

            if (EditValue != null && (int) EditValue == vrcOldValue)
            {
                if ((int)EditValue == (int)E_PeriodType.AnyMonth || (int)EditValue == (int)E_PeriodType.AnyPeriod)
                {
                    vrcPresenter.CalculatePeriod((int)EditValue);
                }
            }
        }

        /// <summary>
        /// Saves the id at opening, or 0 when empty, for OnPopupClosed to compare against.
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

        [Browsable(false)]
        public bool IsBeingRestored 
        { 
            get; 
            set; 
        }

        List<ClE_PeriodType> I_PeriodEditAccounting.PeriodTypeDataSource
        {
            set => bsPeriodType.DataSource = value;
        }

        List<ClE_Accounting> I_PeriodEditAccounting.DataSourceAccounting
        {
            // The getter casts the binding source's DataSource back to the list type, so it
            // returns what the setter stored.
            get => (List<ClE_Accounting>) bsFinancialYear.DataSource;
            set => bsFinancialYear.DataSource = value;
        }

        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PeriodType => Convert.ToInt32(EditValue);

        /// <summary>
        /// Row index is vrcNewValue minus one, so id n edits row n minus 1, and the list must be
        /// ordered by id starting at 1.
        /// </summary>
        public string PeriodDescription
        {
            set
            {
                ((List<ClE_PeriodType>) bsPeriodType.DataSource)[vrcNewValue - 1].Description = value;
                Refresh();
            }
        }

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
        public void RestoreControlData(String vrpValue)
        {
            XElement vrcXValue = XElement.Parse("<baseroot>" + vrpValue + "</baseroot>");
            RestoreControlData(vrcXValue);
        }

        public void RestoreControlData(XElement vrpValueElement)
        {
            // All five elements are required; the int type id goes to SetEditorValues without
            // conversion to E_PeriodType.
            SetEditorValues(Convert.ToInt32(vrpValueElement.Element("PeriodType").Value),
                            Convert.ToDateTime(vrpValueElement.Element("PeriodFrom").Value),
                            Convert.ToDateTime(vrpValueElement.Element("PeriodTo").Value),
                            Convert.ToInt32(vrpValueElement.Element("Month").Value),
                            Convert.ToInt32(vrpValueElement.Element("Year").Value));
        }

        public IEnumerable<XElement> GetControlData()
        {
            // Element names must match those read by RestoreControlData(XElement).
            return new List<XElement>
            {
                new XElement("PeriodType", PeriodType),
                new XElement("PeriodFrom", PeriodFrom),
                new XElement("PeriodTo", PeriodTo),
                new XElement("Month", Month),
                new XElement("Year", Year)
            };
        }

        private ClP_PeriodEditAccounting vrcPresenter;
        private BindingSource bsPeriodType;
        private BindingSource bsFinancialYear;
        private DateTime vrcPeriodFrom;
        private DateTime vrcPeriodTo;
        private int vrcMonth;
        private int vrcYear;
        /// <summary>
        /// Last non-null type id seen in OnEditValueChanging; 0 after clearing.
        /// </summary>
        private int vrcNewValue;
        /// <summary>
        /// Type id at popup opening, compared in OnPopupClosed.
        /// </summary>
        private int vrcOldValue;
    }
}
