namespace Shipping.Administration
{
    /// <summary>
    /// DPD label types of the DPD dictionary (pa_DPDLabelType) that the administration
    /// validation names.
    /// </summary>
    public enum EDPDLabelType
    {
        Label
    }
}
