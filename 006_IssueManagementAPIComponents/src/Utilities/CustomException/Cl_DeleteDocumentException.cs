/*
 * An InvalidOperationException subtype whose only constructor passes the message to the base
 * class.
 */
using System;

namespace IssueManagementAPI.Components.Utilities.CustomException
{
  public class Cl_DeleteDocumentException : InvalidOperationException
  {
    public Cl_DeleteDocumentException(string vrpMessage)
      : base(vrpMessage)
    {
    }
  }
}
