/*
 * An InvalidOperationException subtype whose only constructor passes the message to the base
 * class.
 */
using System;

namespace IssueManagementAPI.Components.Utilities.CustomException
{
  public class Cl_DocumentIsBlockedException : InvalidOperationException
  {
    public Cl_DocumentIsBlockedException(string vrpMessage)
      : base(vrpMessage)
    {
    }
  }
}
