/*
 * Issues a JWT for a user and validates a token, returning a nullable integer.
 */
using Shipping.Models;
using System;

namespace Shipping.Interfaces;

public interface IJwtUtils
{
    public string GenerateJwtToken(User user);
    public Int32? ValidateJwtToken(string token);
}
