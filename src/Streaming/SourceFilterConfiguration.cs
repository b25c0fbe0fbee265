using System;

using Telvonex.Core.Contracts;

namespace Telvonex.MediaEngine.Streaming
{
  /// <summary>
  /// Streaming source filter configuration
  /// </summary>
  public class SourceFilterConfiguration
  {
    /// <summary>
    /// Initializes a new instance of the SourceFilterConfiguration class
    /// </summary>
    public SourceFilterConfiguration(String source, UInt32 targetJitterBufferDuration = 0u,
      UInt32 targetJitterBufferDurationForAudio = 1000u, Boolean ignoreFrameTime = false)
    {
      // Only null is rejected; an empty or malformed source string is accepted and stored.
      Parameter.RequiresNotNull(source);

      Source = source;
      // The video buffer defaults to 0 while audio defaults to 1000, and neither value is checked
      // against the recommended range.
      TargetJitterBufferDuration = targetJitterBufferDuration;
      TargetJitterBufferDurationForAudio = targetJitterBufferDurationForAudio;
      IgnoreFrameTime = ignoreFrameTime;
    }

    /// <summary>
    /// Fully qualified URI to the video source.
    /// Example: http://192.168.0.1/telvonex-cgi/mjpg/video.cgi
    /// </summary>
    public String Source { get; private set; }

    /// <summary>
    /// The target duration the filter will seek to buffer:
    /// Between 100 milliseconds -> 1000 milliseconds is recommended values.
    /// </summary>
    public UInt32 TargetJitterBufferDuration { get; private set; }

    /// <summary>
    /// The target duration the filter will seek to buffer for audio:
    /// Between 100 milliseconds -> 1000 milliseconds is recommended values.
    /// </summary>
    public UInt32 TargetJitterBufferDurationForAudio { get; private set; }

    /// <summary>
    /// A recommendation to the filter whether the video frame time-stamp should
    /// affect the buffering or not.
    /// For live purpose and low-latency, set this to TRUE.
    /// </summary>
    public Boolean IgnoreFrameTime { get; private set; }
  }
}
