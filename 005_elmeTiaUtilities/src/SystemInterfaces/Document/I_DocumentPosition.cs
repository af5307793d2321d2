namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Pozycja dokumentu systemu sprzedaży; PositionField daje pola pozycji Sfery po nazwie.
    /// </summary>
    public interface I_DocumentPosition
    {
        int Id { get; }

        int No { get; }

        int SystemProductId { get; }

        decimal Quantity { get; set; }

        decimal Price { get; set; }

        decimal Discount { get; set; }

        string UoM { get; set; }

        I_DocumentFields PositionField { get; }
    }
}
