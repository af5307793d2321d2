namespace Shipping.Administration
{
    /// <summary>
    /// DPD label page formats (pa_DPDLabelPageFormat), in the order of the service's page
    /// format: a whole sheet or a single label.
    /// </summary>
    public enum EDPDLabelPageType
    {
        A4 = 0,
        Single = 1
    }
}
