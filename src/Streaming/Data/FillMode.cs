namespace Telvonex.MediaEngine.Streaming.Data
{
  /// <summary>
  /// Describes the algorithm used to fill the renderer space with the contents of the video frame.
  /// </summary>
  public enum FillMode
  {
    /// <summary>
    /// No uniform fill. Only supported value for multi-view streams.
    /// </summary>
    None = 0,

    /// <summary>
    /// Uniform fill. Video frame is scaled to fit the client rectangle. If the aspect ratios don't match,
    /// empty space is added above and below or to the left and right of the image.
    /// </summary>
    Uniform = 1,

    /// <summary>
    /// Uniform fill, overflow allowed. Video frame is scaled and cropped to fill the client rectangle.
    /// No empty space left unfilled.
    /// </summary>
    UniformToFill = 2,
  }
}
