using Telvonex.Core.Contracts;

namespace Telvonex.MediaEngine.Stitching
{
  /// <summary>
  /// Configuration for stitching a multi-view stream
  /// </summary>
  public class StitcherConfiguration
  {
    /// <summary>
    /// Holding an instance of StitcherSettings to use when no stitching is needed,
    /// this is faster than creating an extra instance each time it is needed.
    /// </summary>
    public static readonly StitcherConfiguration NoStitching = new StitcherConfiguration();

    /// <summary>
    /// Initializes a new instance of the StitcherConfiguration class for stitching
    /// of a multi-view stream.
    /// </summary>
    /// <param name="transformTable">
    /// The transform table that the stitching filter should use as base when preparing
    /// each output.
    /// E.g. SxDVPGetData(...)
    /// </param>
    public StitcherConfiguration(byte[] transformTable)
    {
      // Only null is rejected; an empty table is accepted, and the array is kept by reference
      // rather than copied.
      Parameter.RequiresNotNull(transformTable);
      this.transformTable = transformTable;
    }

    /// <summary>
    /// Private constructor creating an empty configuration.
    /// </summary>
    private StitcherConfiguration()
    {
      // A null table marks the "no stitching" case.
      transformTable = null;
    }

    private byte[] transformTable;

    /// <summary>
    /// Gets the Stitching transform table configured.
    /// </summary>
    public byte[] GetTransformTable()
    {
      // Returns the stored array itself, so changes made by a caller are seen by every user of
      // this configuration.
      return transformTable;
    }
  }
}
