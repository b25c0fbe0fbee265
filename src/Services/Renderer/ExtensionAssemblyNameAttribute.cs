using System;

namespace Telvonex.MediaEngine.Services.Renderer
{
  /// <summary>
  /// Names an extension assembly that a renderer needs.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly)]
  public class ExtensionAssemblyNameAttribute : Attribute
  {
    /// <summary>
    /// The name of the TELVONEX Video Renderer's extension assembly.
    /// </summary>
    public const string Name = "Telvonex.MediaEngine.VideoRenderer";
  }
}
