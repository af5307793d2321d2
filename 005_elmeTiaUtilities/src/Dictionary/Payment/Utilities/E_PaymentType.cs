namespace elmeTia.Dictionary.Payment.Utilities
{
    /// <summary>
    /// Payment types whose forms of payment a look-up lists.
    /// </summary>
    public enum E_PaymentType
    {
        eCard,
        eCredit
    }
}
