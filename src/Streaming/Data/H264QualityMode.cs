using System;
using System.ComponentModel;

namespace Telvonex.MediaEngine.Streaming.Data
{
  /// <summary>
  /// Setting for handling H.264 video decoding quality.
  /// </summary>
  [Flags]
  public enum H264QualityMode
  {
    /// <summary>
    /// Automatically skips frames if async frame renderer's dropped frame queue is not empty (default).
    /// This mode will decode IDR (key) frames and stop decoding until a sufficient amount of idle time has passed.
    /// </summary>
    Dynamic = 0x10, //high quality + realtime

    /// <summary>
    /// Low quality which is typically CPU intense, request when resources are limited.
    /// This mode will always decode every frame.
    /// </summary>
    [Description("All decode stages are interrupted to lower the quality and save CPU cycles")]
    Low = 0x00,

    /// <summary>
    /// High quality where every frame will be decoded.
    /// </summary>
    [Description("Quality when you have enough CPU power.")]
    High = 0x09, //high quality + don't skip

    /// <summary>
    /// Allows decoder to do frame skip for realtime support.
    /// </summary>
    [Description("The decoder will drop frames as required to catch up with PTS")]
    AllowFrameDropping = 0x100,
  }
}
