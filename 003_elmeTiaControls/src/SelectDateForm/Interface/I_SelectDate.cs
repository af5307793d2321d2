/*
 * A single date, readable and writable, exposed by a date selection form.
 */
using System;

namespace elmeTia.Controls.SelectDateForm.Interface
{
    public interface I_SelectDate
    {
        DateTime SelectedDate { get; set; }
    }
}
