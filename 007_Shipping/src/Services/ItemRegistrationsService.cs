using MySqlConnector;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.OtherUtility;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services;

public class ItemRegistrationsService
{
    public ItemRegistrationsService()
    {
    }
}
