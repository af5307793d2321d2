using Shipping.Context;

namespace Shipping.Business
{
    /// <summary>
    /// Dane etykiety pobrania PPL wypełniane przez ClP_Labels.
    /// </summary>
    internal interface I_LabelData
    {
        tb_cur_ShipmentPPL Data { get; }
        string Name { set; }
        string NameCont { set; }
        string TitleBarcode { set; }
        string BankAccount { set; }
        string CodValue { set; }
        string CodValueLiteral { set; }
        string CodBarcode { set; }
        string RightTopLabel { set; }
        string RightBottomLabel { set; }
    }

    /// <summary>
    /// Raport z danymi przesyłki PPL.
    /// </summary>
    internal interface I_tb_cur_ShipmentPPL
    {
    }
}
