/*
 * Input shape for account writes; adds nothing to the inherited model.
 */
using Shipping.DAL.Dtos.Entity;

namespace Shipping.DAL.Dtos.Input
{
    public class Cl_CourierAccountInputDto : Cl_CourierAccountModel
    {
    }
}
