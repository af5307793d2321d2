/*
 * Presenter behind the period editor. FillView loads the plain period-type list, and
 * CalculatePeriod turns a type id into a date range sent to the view through SetEditorValues, with
 * the end at the last millisecond of the final day. The fixed presets compute from DateTime.Today.
 * AnyMonth and AnyPeriod instead open modal dialogs seeded from the view's current values and
 * return false when cancelled. The CreateDescription overloads write the readable range text into
 * PeriodDescription. They treat Cl_DateBoundaries.MinDate and MaxDate as open ends.
 */
using elmeTia.Controls.PeriodEdit.Business;
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.Interface;
using elmeTia.Controls.PeriodEdit.Utilities;
using elmeTia.Controls.PeriodEdit.View;

using System;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.Controls.PeriodEdit.Presenter
{
    internal class ClP_PeriodEdit
    {
        #region Fields

        private I_PeriodEdit vrcView;

        #endregion Fields

        #region Constructor

        public ClP_PeriodEdit(I_PeriodEdit vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructor

        #region Methods

        public void FillView()
        {
            vrcView.PeriodTypeDataSource = ClM_PeriodEdit.GetPeriodTypesList();
        }

        /// <summary>
        /// Returns true unless a dialog case is cancelled or confirmed unchanged; an id matching no
        /// case leaves the view untouched and still returns true.
        /// </summary>
        public Boolean CalculatePeriod(int vrpPeriodType)
        {
            Boolean vrlResult = true;

            switch (vrpPeriodType)
            {
                    // Bieżący dzień
                case (int)E_PeriodType.CurrentDay:
                {
                    DateTime vrlDateFrom = DateTime.Today.Date;
                    // The end is the next midnight minus 1 ms, so the range covers today up to
                    // 23:59:59.999.
                    DateTime vrlDateTo = DateTime.Today.Date.AddDays(1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Bieżący tydzień
                case (int)E_PeriodType.CurrentWeek:
                {
                    // On a Wednesday, CalculateDayOfWeek gives 3, so the start is today − 2 days
                    // (Monday) and the end is today + 5 days − 1 ms (Sunday 23:59:59.999); on a
                    // Sunday it gives 7, so the start is today − 6 days.
                    DateTime vrlDateFrom = DateTime.Today.Date.AddDays(-1 * (Cl_DateCalculator.CalculateDayOfWeek(DateTime.Today.DayOfWeek) - 1));
                    DateTime vrlDateTo = DateTime.Today.Date.AddDays(7 - Cl_DateCalculator.CalculateDayOfWeek(DateTime.Today.DayOfWeek) + 1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Bieżący miesiąc
                case (int)E_PeriodType.CurrentMonth:
                {
                    DateTime vrlDateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    // December gets its own branch because Month + 1 = 13 would make the DateTime
                    // constructor throw ArgumentOutOfRangeException.
                    DateTime vrlDateTo = DateTime.Today.Month == 12 ?
                                         new DateTime(DateTime.Today.Year + 1, 1, 1).AddMilliseconds(-1) :
                                         new DateTime(DateTime.Today.Year, DateTime.Today.Month + 1, 1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Bieżący kwartał
                case (int)E_PeriodType.CurrentQuarter:
                {
                    DateTime vrlDateFrom = Cl_DateCalculator.CalculateQuarterFrom(DateTime.Today);
                    // CalculateQuarterTo returns the first day of the next quarter, so 1 ms is
                    // taken off; in May the range runs from 1 April 00:00 to 30 June 23:59:59.999.
                    DateTime vrlDateTo = Cl_DateCalculator.CalculateQuarterTo(DateTime.Today).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Bieżący rok
                case (int)E_PeriodType.CurrentYear:
                {
                    DateTime vrlDateFrom = new DateTime(DateTime.Today.Year, 1, 1);
                    DateTime vrlDateTo = new DateTime(DateTime.Today.Year + 1, 1, 1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Ostatnie 7 dni
                case (int)E_PeriodType.Last7Days:
                {
                    // Today plus the six days before it makes seven whole days; the −29 below
                    // likewise makes thirty.
                    DateTime vrlDateFrom = DateTime.Today.Date.AddDays(-6);
                    DateTime vrlDateTo = DateTime.Today.Date.AddDays(1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Ostatnie 30 dni
                case (int)E_PeriodType.Last30Days:
                {
                    DateTime vrlDateFrom = DateTime.Today.Date.AddDays(-29);
                    DateTime vrlDateTo = DateTime.Today.Date.AddDays(1).AddMilliseconds(-1);

                    vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);

                    break;
                }
                    // Dowolny miesiąc
                case (int)E_PeriodType.AnyMonth:
                {
                    // The dialog opens on the month and year the view currently holds.
                    Frm_MonthSelect vrlFormMonthSelect = new Frm_MonthSelect();
                    vrlFormMonthSelect.Month = vrcView.Month;
                    vrlFormMonthSelect.Year = vrcView.Year;

                    if (vrlFormMonthSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Confirming the month already shown while the type is still AnyMonth counts
                        // as no change.
                        if (vrlFormMonthSelect.Month != vrcView.Month ||
                            vrlFormMonthSelect.Year != vrcView.Year ||
                            vrcView.PeriodType != (int)E_PeriodType.AnyMonth)
                        {
                            DateTime vrlDateFrom = new DateTime(vrlFormMonthSelect.Year, vrlFormMonthSelect.Month, 1);
                            // AddMonths(1) rolls December over into January of the next year on
                            // its own, so no special case is needed here.
                            DateTime vrlDateTo = new DateTime(vrlFormMonthSelect.Year, vrlFormMonthSelect.Month, 1).AddMonths(1).AddMilliseconds(-1);

                            vrcView.SetEditorValues(vrlDateFrom, vrlDateTo, vrlFormMonthSelect.Month, vrlFormMonthSelect.Year);
                            // Only this case and AnyPeriod set a description; the fixed presets set
                            // none here.
                            CreateDescription(vrlFormMonthSelect.MonthName, vrlFormMonthSelect.Year);
                        }
                        else
                        {
                            vrlResult = false;
                        }
                    }
                    else
                    {
                        vrlResult = false;
                    }

                    break;
                }
                    // Dowolny okres
                case (int)E_PeriodType.AnyPeriod:
                {
                    Frm_PeriodSelect vrlFormPeriodSelect = new Frm_PeriodSelect();
                    // The dialog opens on the range the view currently holds.
                    vrlFormPeriodSelect.PeriodFrom = vrcView.PeriodFrom;

                    if (vrcView.PeriodFrom != vrcView.PeriodTo)
                    {
                        vrlFormPeriodSelect.PeriodTo = vrcView.PeriodTo == Cl_DateBoundaries.MaxDate ? Cl_DateBoundaries.MaxDate : vrcView.PeriodTo;
                    }
                    else
                    {
                        vrlFormPeriodSelect.PeriodTo = vrcView.PeriodTo;
                    }

                    if (vrlFormPeriodSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // As for AnyMonth, an unchanged confirmation while the type is already
                        // AnyPeriod returns false.
                        if (vrlFormPeriodSelect.PeriodFrom != vrcView.PeriodFrom ||
                            vrlFormPeriodSelect.PeriodTo != vrcView.PeriodTo ||
                            vrcView.PeriodType != (int)E_PeriodType.AnyPeriod)
                        {
                            // The description is built from the dialog's dates before the end is
                            // stretched, so the text shows the chosen day and not 23:59:59.999.
                            CreateDescription(vrlFormPeriodSelect.PeriodFrom, vrlFormPeriodSelect.PeriodTo);

                            DateTime vrlDateFrom = vrlFormPeriodSelect.PeriodFrom;
                            // MaxDate is kept as is rather than stretched, so the end still equals
                            // the marker that CreateDescription and this comparison test for.
                            DateTime vrlDateTo = vrlFormPeriodSelect.PeriodTo != Cl_DateBoundaries.MaxDate ?
                                                 vrlFormPeriodSelect.PeriodTo.AddDays(1).AddMilliseconds(-1) :
                                                 Cl_DateBoundaries.MaxDate;

                            vrcView.SetEditorValues(vrlDateFrom, vrlDateTo);
                        }
                        else
                        {
                            vrlResult = false;
                        }
                    }
                    else
                    {
                        vrlResult = false;
                    }
                    
                    break;
                }
                    // Bez ograniczeń
                case (int)E_PeriodType.Unlimited:
                {
                    // This case sets no description; the caller gets only the boundary pair.
                    vrcView.SetEditorValues(Cl_DateBoundaries.MinDate, Cl_DateBoundaries.MaxDate);

                    break;
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Exact equality picks the wording. A range from MinDate to a given end reads "Do
        /// &lt;date&gt;", and one with a start and MaxDate reads "Od &lt;date&gt;". Dates are
        /// formatted with the current culture's short date pattern.
        /// </summary>
        public void CreateDescription(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            if (vrpDateFrom == Cl_DateBoundaries.MinDate && vrpDateTo == Cl_DateBoundaries.MaxDate)
            {
                vrcView.PeriodDescription = "Bez ograniczeń";
            }
            else if (vrpDateFrom == Cl_DateBoundaries.MinDate)
            {
                vrcView.PeriodDescription = String.Format("Do {0}", vrpDateTo.ToShortDateString());
            }
            else if (vrpDateTo == Cl_DateBoundaries.MaxDate)
            {
                vrcView.PeriodDescription = String.Format("Od {0}", vrpDateFrom.ToShortDateString());
            }
            else
            {
                vrcView.PeriodDescription = String.Format("Od {0} do {1}", vrpDateFrom.ToShortDateString(), vrpDateTo.ToShortDateString());
            }
        }

        public void CreateDescription(string vrpMonth, int vrpYear)
        {
            // The month name is used exactly as the dialog supplies it.
            vrcView.PeriodDescription = vrpMonth + " " + vrpYear;
        }

        public void CreateDescription(int vrpMonth, int vrpYear)
        {
            // First throws InvalidOperationException for a month outside 1–12, because the list
            // holds no such id.
            vrcView.PeriodDescription = ClM_MonthSelect.GetMonthsList().First(x => x.Id == vrpMonth).Name + " " + vrpYear;
        }

        #endregion Methods
    }
}
