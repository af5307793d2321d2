namespace Shipping.View
{
    /// <summary>
    /// How a chooser form is opened.
    /// </summary>
    public enum E_FormState : short
    {
        View
    }
}
