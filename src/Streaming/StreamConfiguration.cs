using System;

using Telvonex.Core.Contracts;

namespace Telvonex.MediaEngine.Streaming
{
  /// <summary>
  /// Configuration class for streaming player, a.k.a. StreamGraph
  /// </summary>
  public class StreamConfiguration
  {
    /// <summary>
    /// Initializes a new instance of the StreamConfiguration class
    /// </summary>
    public StreamConfiguration(Boolean renderAudio, TimeSpan initialPosition,
      SourceFilterConfiguration sourceFilterConfiguration, DecoderConfiguration decoderConfiguration,
      VideoTransformConfiguration videoTransformConfiguration, RendererConfiguration rendererConfiguration,
      String cameraName = "", DateTime? initialUtcPosition = null, Double initialPlaybackRate = 1.0)
    {
      // All four sub-configurations are required; cameraName, initialUtcPosition and the playback
      // rate are not checked.
      Parameter.RequiresNotNull(sourceFilterConfiguration);
      Parameter.RequiresNotNull(decoderConfiguration);
      Parameter.RequiresNotNull(videoTransformConfiguration);
      Parameter.RequiresNotNull(rendererConfiguration);

      RenderAudio = renderAudio;
      // cameraName defaults to an empty string but an explicit null is stored as is.
      CameraName = cameraName;
      InitialPosition = initialPosition;
      DecoderConfiguration = decoderConfiguration;
      RendererConfiguration = rendererConfiguration;
      VideoTransformConfiguration = videoTransformConfiguration;
      SourceFilterConfiguration = sourceFilterConfiguration;
      InitialUtcPosition = initialUtcPosition;
      // The playback rate is stored unchecked, so zero or negative rates pass through.
      InitialPlaybackRate = initialPlaybackRate;
    }

    /// <summary>
    /// Indicates whether audio is to be rendered.
    /// </summary>
    public Boolean RenderAudio { get; private set; }

    /// <summary>
    /// The camera name. This will help us identify which camera that is being streamed
    /// in error messages.
    /// </summary>
    public String CameraName { get; private set; }

    /// <summary>
    /// Initial start position for video playback.
    /// </summary>
    public TimeSpan InitialPosition { get; private set; }

    /// <summary>
    /// Initial playback rate for video playback
    /// </summary>
    public Double InitialPlaybackRate { get; private set; }

    /// <summary>
    /// The terminal clock utc time that should be associated with initial position.
    /// </summary>
    public DateTime? InitialUtcPosition { get; private set; }

    /// <summary>
    /// Configuration for the Streaming Source (filter).
    /// </summary>
    public SourceFilterConfiguration SourceFilterConfiguration { get; private set; }

    /// <summary>
    /// Configuration for the Video Decoder (filter).
    /// </summary>
    public DecoderConfiguration DecoderConfiguration { get; private set; }

    /// <summary>
    /// Configuration for Video Transform (filter).
    /// </summary>
    public VideoTransformConfiguration VideoTransformConfiguration { get; private set; }

    /// <summary>
    /// Configuration for the Renderer (filter).
    /// </summary>
    public RendererConfiguration RendererConfiguration { get; private set; }

    /// <summary>
    /// Returns true, if playback will be controlled by the new telvonex://{host}/recordings/{recordingid}?t={timestamp}
    /// method, false if the old telvonex://{host}/recordings/{recordingid}?starttime={timestamp} method will be used
    /// </summary>
    public bool IsUsingNewRecordingApi
    {
      get
      {
        // The choice between recording APIs depends only on whether a UTC start was given;
        // InitialPosition is not consulted.
        return InitialUtcPosition.HasValue;
      }
    }
  }
}
