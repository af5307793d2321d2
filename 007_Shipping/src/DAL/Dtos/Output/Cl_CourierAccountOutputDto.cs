/*
 * Single-account read result; inherits every field and decrypting getter of the model.
 */
using Shipping.DAL.Dtos.Entity;

namespace Shipping.DAL.Dtos.Output
{
    public class Cl_CourierAccountOutputDto : Cl_CourierAccountModel
    {
    }
}
