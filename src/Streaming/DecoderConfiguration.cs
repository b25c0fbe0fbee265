using System;

using Telvonex.MediaEngine.Services.DisplayAdapter;
using Telvonex.MediaEngine.Shared;
using Telvonex.MediaEngine.Streaming.Data;

namespace Telvonex.MediaEngine.Streaming
{
  /// <summary>
  /// Streaming decoder configuration
  /// </summary>
  public class DecoderConfiguration
  {
    /// <summary>
    /// Initializes a new instance of the DecoderConfiguration class
    /// </summary>
    public DecoderConfiguration(DisplayAdapterInformation decoderDeviceInformation, H264QualityMode h264QualityMode, 
      HardwareDecodingMode hardwareDecodingMode, Int64 customHardwareDecoderPixelRateLimit, bool mpeg4Deblocking)
    {
      // No validation is done here; a null device and any pixel rate limit, including zero or
      // negative, are stored as given.
      DecoderDeviceInformation = decoderDeviceInformation;
      H264QualityMode = h264QualityMode;
      HardwareDecodingMode = hardwareDecodingMode;
      // Stored regardless of HardwareDecodingMode, so callers may pass any value when the mode is
      // not Custom.
      CustomHardwareDecoderPixelRateLimit = customHardwareDecoderPixelRateLimit;
      Mpeg4Deblocking = mpeg4Deblocking;
    }

    /// <summary>
    /// The display device to which the streaming decoder is targeted on. Can be null in which case the default
    /// device will be used.
    /// </summary>
    public DisplayAdapterInformation DecoderDeviceInformation { get; private set; }

    /// <summary>
    /// The maximum pixels/second rate for hardware decoding when
    /// HardwareDecodingMode == Custom. Is ignored otherwise.
    /// </summary>
    public Int64 CustomHardwareDecoderPixelRateLimit { get; private set; }

    /// <summary>
    /// Setting for handling H.264 video decoding quality.
    /// </summary>
    public H264QualityMode H264QualityMode { get; private set; }

    /// <summary>
    /// Control how MPEG4 video will be decoded, in HW or SW.
    /// </summary>
    public HardwareDecodingMode HardwareDecodingMode { get; private set; }

    /// <summary>
    /// Postprocessing filter for reducing blocking artifacts in uncompressed YUV domain.
    /// </summary>
    public bool Mpeg4Deblocking { get; private set; }
  }
}
