// Stand-in for Telvonex.Core's contract checks: Telvonex.Core is not served by any registry, so
// this holds only the two checks that Telvonex.MediaEngine calls.
using System;

namespace Telvonex.Core.Contracts
{
  /// <summary>
  /// Checks the arguments handed to a method against its contract.
  /// </summary>
  public static class Parameter
  {
    /// <summary>
    /// Throws an ArgumentException when the condition is false.
    /// </summary>
    /// <param name="condition">The condition that the arguments must meet</param>
    public static void Requires(bool condition)
    {
      if (!condition)
      {
        throw new ArgumentException("The parameter does not meet the method's contract.");
      }
    }

    /// <summary>
    /// Throws an ArgumentNullException when the value is null.
    /// </summary>
    /// <param name="value">The argument that must not be null</param>
    public static void RequiresNotNull(object value)
    {
      if (value == null)
      {
        throw new ArgumentNullException();
      }
    }
  }
}
