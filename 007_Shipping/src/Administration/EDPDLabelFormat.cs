namespace Shipping.Administration
{
    /// <summary>
    /// DPD label formats of the DPD dictionary (pa_DPDLabelFormat) that must be printed one label
    /// per page.
    /// </summary>
    public enum EDPDLabelFormat
    {
        A6,
        ThermalLabel
    }
}
