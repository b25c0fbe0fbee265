using Telvonex.MediaEngine.Dewarp;
using Telvonex.MediaEngine.Dewarp.Data;
using Telvonex.MediaEngine.Redaction;
using Telvonex.MediaEngine.Stitching;
using Telvonex.Core.Contracts;

namespace Telvonex.MediaEngine.Streaming
{
  /// <summary>
  /// Streaming Video Transform configuration
  /// </summary>
  public class VideoTransformConfiguration
  {
    /// <summary>
    /// Holding an instance of No Video Transform to use when no transform is needed, this is faster than creating an extra instance each time it is needed.
    /// </summary>
    public static readonly VideoTransformConfiguration NoVideoTransform = new VideoTransformConfiguration();

    /// <summary>
    /// Initializes a new instance of the VideoTransformConfiguration class with the given dewarp configuration.
    /// </summary>
    public VideoTransformConfiguration(DewarpConfiguration dewarpConfiguration)
    {
      // Each public constructor sets exactly one transform and fills the other two with their
      // shared "none" instances, so no property is ever null.
      Parameter.RequiresNotNull(dewarpConfiguration);
      DewarpConfiguration = dewarpConfiguration;
      // The shared NoStitching instance holds a null transform table, so consumers must check it
      // before use.
      StitcherConfiguration = StitcherConfiguration.NoStitching;
      RedactionConfiguration = RedactionConfiguration.NoRedaction;
    }

    /// <summary>
    /// Initializes a new instance of the VideoTransformConfiguration class with the given video stitcher configuration.
    /// </summary>
    public VideoTransformConfiguration(StitcherConfiguration videoStitcherConfiguration)
    {
      Parameter.RequiresNotNull(videoStitcherConfiguration);
      StitcherConfiguration = videoStitcherConfiguration;
      DewarpConfiguration = DewarpConfiguration.NoDewarp;
      RedactionConfiguration = RedactionConfiguration.NoRedaction;
    }

    /// <summary>
    /// Initializes a new instance of the VideoTransformConfiguration class with the given videoRedactionConfiguration.
    /// </summary>
    public VideoTransformConfiguration(RedactionConfiguration videoRedactionConfiguration)
    {
      Parameter.RequiresNotNull(videoRedactionConfiguration);
      RedactionConfiguration = videoRedactionConfiguration;
      DewarpConfiguration = DewarpConfiguration.NoDewarp;
      StitcherConfiguration = StitcherConfiguration.NoStitching;
    }

    /// <summary>
    /// Initializes a new instance of the VideoTransformConfiguration class
    /// </summary>
    private VideoTransformConfiguration()
    {
      // Used only to build the shared NoVideoTransform instance, which carries all three "none"
      // configurations.
      DewarpConfiguration = DewarpConfiguration.NoDewarp;
      StitcherConfiguration = StitcherConfiguration.NoStitching;
      RedactionConfiguration = RedactionConfiguration.NoRedaction;
    }

    /// <summary>
    /// The dewarping settings.
    /// </summary>
    public DewarpConfiguration DewarpConfiguration { get; private set; }

    /// <summary>
    /// Video stitching settings.
    /// </summary>
    public StitcherConfiguration StitcherConfiguration { get; private set; }

    /// <summary>
    /// Gets the video redaction settings.
    /// </summary>
    public RedactionConfiguration RedactionConfiguration { get; private set; }
  }
}
