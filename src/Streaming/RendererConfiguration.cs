using System.Windows.Media;

using Telvonex.MediaEngine.Shared.Split;
using Telvonex.MediaEngine.Streaming.Data;

namespace Telvonex.MediaEngine.Streaming
{
  /// <summary>
  /// Streaming Renderer configuration
  /// </summary>
  public class RendererConfiguration
  {
    /// <summary>
    /// Initializes a new instance of the RendererConfiguration class
    /// </summary>
    public RendererConfiguration(FillMode initialFillMode, RenderMode renderMode, SolidColorBrush clearColor = null, DigitalPtzState initialPtzState = null, SplitMode splitMode = SplitMode.Disabled)
    {
      // Null is kept as null rather than replaced, so consumers must handle a missing clear color
      // themselves.
      ClearColor = clearColor;
      InitialFillMode = initialFillMode;
      RenderMode = renderMode;
      // A null PTZ state falls back to the shared DefaultState instance (zero offset, zoom 1.0),
      // so this property is never null.
      InitialPtzState = initialPtzState ?? DigitalPtzState.DefaultState;
      // InitialFillMode is not checked against FillMode.None here, so that rule is left to
      // consumers.
      SplitMode = splitMode;
    }

    /// <summary>
    /// The fill mode that the renderer should be configured to when the video stream is started. Has to be a value other than FillMode.None.
    /// </summary>
    public FillMode InitialFillMode { get; private set; }

    /// <summary>
    /// The renderer to use when playing back the video stream.
    /// </summary>
    public RenderMode RenderMode { get; private set; }

    /// <summary>
    /// Configures the color of the background used by the renderer. If null, a default transparent color is used.
    /// If set to a color that is not entirely transparent, and not using multi-view, the video stream frame will be
    /// rendered as a uniform image where the stream will fit into the rendering area with a border around it.
    /// </summary>
    public SolidColorBrush ClearColor { get; set; }

    /// <summary>
    /// The initial position, pan/tilt and zoom of digital PTZ. The values are clamped between no zoom (state to
    /// center the entire frame), and full zoom (only showing one pixel).
    /// </summary>
    public DigitalPtzState InitialPtzState { get; private set; }

    /// <summary>
    /// Gets the split mode for the stream player.
    /// </summary>
    public SplitMode SplitMode { get; private set; }
  }
}
