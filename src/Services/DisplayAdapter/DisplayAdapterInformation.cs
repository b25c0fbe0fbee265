namespace Telvonex.MediaEngine.Services.DisplayAdapter
{
  /// <summary>
  /// Maintains information about a display adapter (device) on a single device.
  /// </summary>
  public class DisplayAdapterInformation
  {
    /// <summary>
    /// Initializes new instance of DisplayAdapterInformation class.
    /// </summary>
    public DisplayAdapterInformation(uint deviceId, uint deviceIndex, string deviceDescription)
    {
      // No validation; a null description is stored as given.
      DeviceId = deviceId;
      DeviceIndex = deviceIndex;
      DeviceDescription = deviceDescription;
    }

    /// <summary>
    /// Gets device's identifier.
    /// </summary>
    public uint DeviceId { get; private set; }

    /// <summary>
    /// Gets device's index.
    /// </summary>
    public uint DeviceIndex { get; private set; }

    /// <summary>
    /// Gets device's description.
    /// </summary>
    public string DeviceDescription { get; private set; }
  }
}
