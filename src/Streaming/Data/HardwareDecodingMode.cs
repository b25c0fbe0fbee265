using System.ComponentModel;

namespace Telvonex.MediaEngine.Streaming.Data
{
  /// <summary>
  /// Defines if and when hardware decoding can be used.
  /// </summary>
  public enum HardwareDecodingMode
  {
    /// <summary>
    /// Hardware decoding is turned off.
    /// </summary>    
    [Description("ffdshow software decoding")]
    Off = 0,

    /// <summary>
    /// Hardware decoding is turned on for any resolution and pixel rate.
    /// </summary>
    [Description("Video Mixing Renderer hardware decoding")]
    On = 1,

    /// <summary>
    /// Automatically select mode (Off, On, Custom) depending of hardware.
    /// </summary>
    [Description("automatic")]
    Auto = 2,

    /// <summary>
    /// Hardware decoding is turned on if resolution and pixel rate are below specified constraints
    /// </summary>
    [Description("Video Mixing Renderer hardware decoding with custom bitrate")]
    Custom = 3
  }
}
