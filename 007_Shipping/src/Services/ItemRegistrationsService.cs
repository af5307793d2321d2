/*
 * Declares an item-registration service with only a parameterless constructor and no other
 * members.
 */
using MySqlConnector;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services;

public class ItemRegistrationsService : IItemRegistrationsService
{
    public ItemRegistrationsService()
    {
    }
}
