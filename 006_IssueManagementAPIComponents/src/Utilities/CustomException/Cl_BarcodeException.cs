/*
 * An InvalidOperationException subtype that only passes its message to the base class.
 */
using System;

namespace IssueManagementAPI.Components.Utilities.CustomException
{
  public class Cl_BarcodeException : InvalidOperationException
  {
    public Cl_BarcodeException(string vrpMessage)
      : base(vrpMessage)
    {
    }
  }
}
