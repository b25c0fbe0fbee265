using System.ComponentModel;

using Telvonex.MediaEngine.Services.Renderer;

namespace Telvonex.MediaEngine.Streaming.Data
{
  /// <summary>
  /// The renderer to use when playing back a Media instance.
  /// </summary>
  public enum RenderMode
  {
    /// <summary>
    /// No rendering of the video is done.
    /// </summary>
    [Description("no rendering")]
    None = 0,

    /// <summary>
    /// A proprietary, very-low latency renderer for TELVONEX embedded use.
    /// </summary>
    [RequiresExtensionAssembly(typeof(ExtensionAssemblyNameAttribute), ExtensionAssemblyNameAttribute.Name), Description("TELVONEX Video Renderer")]
    TelvonexVideoRenderer = 1,

    /// <summary>
    /// Microsoft's Enchanced Video Renderer, a.k.a. EVR, to use for best performance on desktop computers. May
    /// skip frames and does additional processing thus rendering video with high latency.
    /// </summary>
    [Description("Enhanced Video Renderer")]
    EnhancedVideoRenderer = 2
  }
}
