using System;
using System.Globalization;
using System.Threading;

namespace Telvonex.MediaEngine.Tests
{
  /// <summary>
  /// Runs a piece of code under a culture that writes a decimal comma, restoring the thread's culture after.
  /// </summary>
  internal static class DecimalCommaCulture
  {
    public static T Run<T>(Func<T> action)
    {
      CultureInfo previous = Thread.CurrentThread.CurrentCulture;
      Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
      try
      {
        return action();
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = previous;
      }
    }
  }
}
